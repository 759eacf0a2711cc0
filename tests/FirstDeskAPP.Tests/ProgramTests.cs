/*
 * Drives the AddProgramm screen. It keeps programmes per tier in one grid and the PLOs of the
 * clicked programme in a second grid. AddProgram fills the four text boxes and clicks Add, so each
 * call inserts one programme under the tier currently chosen in ddl_tier. The tests cover add,
 * update and delete in both grids, the blank-name checks, and the refusal to delete a programme
 * that still has a PLO.
 */
using System.Windows.Forms;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Only the four text boxes are set; the tier is whatever the caller left selected in
        /// ddl_tier.
        /// </summary>
        static void AddProgram(AddProgramm form, string name, string code)
        {
            Ui.Get<TextBox>(form, "pName").Text = name;
            Ui.Get<TextBox>(form, "pCode").Text = code;
            Ui.Get<TextBox>(form, "pSpec").Text = "Spec of " + name;
            Ui.Get<TextBox>(form, "pAim").Text = "Aim of " + name;
            Ui.Click(Ui.Get<Button>(form, "btnAdd"));
        }

        [Fact]
        public void Programmes_of_a_tier_are_added_updated_and_deleted()
        {
            Ui.Run(() =>
            {
                var form = Ui.OpenFromMenu<AddProgramm>("programsToolStripMenuItem");
                var grid = Ui.Get<DataGridView>(form, "gv_program");
                // Index 1 is used so the later switch to index 0 can show that programmes are
                // listed per tier.
                Ui.Get<ComboBox>(form, "ddl_tier").SelectedIndex = 1;
                AddProgram(form, "Prog A", "PA");
                AddProgram(form, "Prog B", "PB");
                Assert.Equal(new object[] { "Prog A", "Prog B" }, Ui.Column(grid, "programName"));
                Assert.Equal(new object[] { "Spec of Prog A", "Spec of Prog B" }, Ui.Column(grid, "Spec"));

                // Clicking row 0 loads that programme into the text boxes; Update then writes the
                // changed name back to the same row.
                Ui.ClickRow(grid, 0, 1);
                Assert.Equal("PA", Ui.Get<TextBox>(form, "pCode").Text);
                Ui.Get<TextBox>(form, "pName").Text = "Prog A2";
                Ui.Click(Ui.Get<Button>(form, "btnUpdate"));
                Assert.Equal(new object[] { "Prog A2", "Prog B" }, Ui.Column(grid, "programName"));

                Ui.ClickRow(grid, 1, 1);
                Ui.Click(Ui.Get<Button>(form, "btnDelete"));
                Assert.Equal(new object[] { "Prog A2" }, Ui.Column(grid, "programName"));

                // Going back to tier index 0 reloads the grid with only that tier's programmes, of
                // which there are none.
                Ui.Get<ComboBox>(form, "ddl_tier").SelectedIndex = 0;
                Assert.Empty(Ui.Column(grid, "programName"));

                var name = Ui.Get<TextBox>(form, "pName");
                name.Text = "";
                Ui.Click(Ui.Get<Button>(form, "btnAdd"));
                Assert.Equal("Program name should not be left blank!", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(name));
                // The failed add leaves the tier 0 grid empty.
                Assert.Empty(Ui.Column(grid, "programName"));
            });
        }

        [Fact]
        public void Plos_of_a_programme_are_added_updated_and_deleted_and_a_used_programme_stays()
        {
            Ui.Run(() =>
            {
                var form = Ui.OpenFromMenu<AddProgramm>("programsToolStripMenuItem");
                var programs = Ui.Get<DataGridView>(form, "gv_program");
                var plos = Ui.Get<DataGridView>(form, "gv_plo");
                AddProgram(form, "Prog A", "PA");
                // The PLO grid stays hidden until a programme row is clicked.
                Assert.False(plos.Visible);
                Ui.ClickRow(programs, 0, 1);
                Assert.True(plos.Visible);
                foreach (var plo in new[] { "1:Knowledge", "2:Skills" })
                {
                    // Each entry is split at the colon into the serial and the name.
                    Ui.Get<TextBox>(form, "ploSerial").Text = plo.Split(':')[0];
                    Ui.Get<TextBox>(form, "ploName").Text = plo.Split(':')[1];
                    Ui.Click(Ui.Get<Button>(form, "btn_addPlo"));
                }
                Assert.Equal(new object[] { "Knowledge", "Skills" }, Ui.Column(plos, "PloName"));

                Ui.ClickRow(plos, 1, 1);
                Ui.Get<TextBox>(form, "ploName").Text = "Teamwork";
                Ui.Click(Ui.Get<Button>(form, "btn_updatePlo"));
                Assert.Equal(new object[] { "Knowledge", "Teamwork" }, Ui.Column(plos, "PloName"));

                var blank = Ui.Get<TextBox>(form, "ploName");
                blank.Text = " ";
                Ui.Click(Ui.Get<Button>(form, "btn_addPlo"));
                Assert.Equal("PLO name should not be left blank!", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(blank));

                Ui.ClickRow(plos, 0, 1);
                Ui.Click(Ui.Get<Button>(form, "btn_delPlo"));
                // The remaining PLO is checked by serial, which shows that the first one was
                // removed.
                Assert.Equal(new object[] { "2" }, Ui.Column(plos, "serialPlo"));

                // Prog A is still selected and still has PLO 2, so the delete is refused and
                // lblerror gives the reason.
                Ui.Click(Ui.Get<Button>(form, "btnDelete"));
                Assert.Equal(new object[] { "Prog A" }, Ui.Column(programs, "programName"));
                Assert.Equal("An error occurred. Please check that this Program is not used in Courses or PLOs.", Ui.Get<Label>(form, "lblerror").Text);
            });
        }
    }
}
