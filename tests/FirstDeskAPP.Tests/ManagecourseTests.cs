/*
 * Drives the Managecourse screen, which links a course to a domain and focus group with chosen
 * focus areas, and its ManageClo dialog, which holds the CLOs of one link. The first test covers
 * saving, updating, validation and grid filtering on the screen. The second opens the CLO dialog
 * from a link's button cell, then adds, edits and deletes CLOs before trying to delete the link.
 * The third calls the model methods directly and pins down their return values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    public class ManagecourseTests
    {
        /// <summary>
        /// Sets the first ticks.Length items of chk_area in order; later items keep their state.
        /// </summary>
        static void Tick(Managecourse form, params bool[] ticks)
        {
            var areas = Ui.Get<CheckedListBox>(form, "chk_area");
            for (int i = 0; i < ticks.Length; i++)
                areas.SetItemChecked(i, ticks[i]);
        }

        [Fact]
        public void A_course_is_linked_to_a_group_and_its_areas_then_updated()
        {
            Ui.Run(() =>
            {
                int prog = Data.Program(1, "Prog A");
                Data.Course(1, prog, "Course 1");
                Data.Course(1, prog, "Course 2");
                var form = Ui.OpenFromMenu<Managecourse>("manageCoursesToolStripMenuItem");
                var grid = Ui.Get<DataGridView>(form, "gv_mc");
                var course = Ui.Get<ComboBox>(form, "ddl_course");
                // Before any choice is made, each combo shows its first entry, and the course
                // entry reads course name, dash, programme name.
                Assert.Equal("Course 1 - Prog A", course.Text);
                Assert.Equal("Domain 1A", Ui.Get<ComboBox>(form, "ddl_dom").Text);
                Assert.Equal("Focus Group 1A", Ui.Get<ComboBox>(form, "ddl_fg").Text);

                // Save is clicked twice with the same two areas, yet the grid ends with one row
                // that lists each area once, so saving the same course, domain and group again
                // does not add a second link.
                Tick(form, true, true);
                Ui.Click(Ui.Get<Button>(form, "btnSave"));
                Ui.Click(Ui.Get<Button>(form, "btnSave"));
                // One areaName cell holds all of the link's areas, each as serial-name, joined by
                // a newline.
                Assert.Equal(new object[] { "1-Focus Area 1A1\n2-Focus Area 1A2" }, Ui.Column(grid, "areaName"));

                // Both items are unticked before the row click, so the count of 2 proves the click
                // reloaded the link's areas.
                Tick(form, false, false);
                Ui.ClickRow(grid, 0, 2);
                Assert.Equal(2, Ui.Get<CheckedListBox>(form, "chk_area").CheckedItems.Count);
                Tick(form, true, false);
                // Update keeps the same link and replaces its areas with the single ticked one.
                Ui.Click(Ui.Get<Button>(form, "btnUpdate"));
                Assert.Equal(new object[] { "1-Focus Area 1A1" }, Ui.Column(grid, "areaName"));

                Tick(form, false, false);
                Ui.Click(Ui.Get<Button>(form, "btnSave"));
                Assert.Equal("Choose at least one focus area!", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<CheckedListBox>(form, "chk_area")));

                // The grid follows the selected course, domain and group: Course 2 has no link,
                // and Course 1 has none under domain index 1, so both checks give an empty grid.
                course.SelectedIndex = 1;
                Assert.Empty(Ui.Column(grid, "mcID"));
                course.SelectedIndex = 0;
                Ui.Get<ComboBox>(form, "ddl_dom").SelectedIndex = 1;
                Assert.Empty(Ui.Column(grid, "mcID"));
            });
        }

        [Fact]
        public void Clos_of_a_link_are_added_updated_and_deleted_and_the_link_then_stays()
        {
            Ui.Run(() =>
            {
                int prog = Data.Program(1, "Prog A");
                int plo1 = Data.Plo(prog, "1", "Knowledge");
                Data.Plo(prog, "2", "Skills");
                int mc = Data.Link(Data.Course(1, prog, "Course 1"), 1, 1, 2);
                var form = Ui.OpenFromMenu<Managecourse>("manageCoursesToolStripMenuItem");
                var links = Ui.Get<DataGridView>(form, "gv_mc");
                string heading = null;
                // Clicking the clos button cell opens the dialog modally; Answering closes it with
                // OK, and the callback reads the heading labels before the dialog closes.
                Ui.Answering(DialogResult.OK, () => Ui.ClickCellContent(links, 0, "clos"),
                    d => heading = Ui.Get<Label>(d, "lblCourse").Text + " / " + Ui.Get<Label>(d, "lblDomain").Text);
                Assert.Equal("Course 1 - Prog A / Domain 1A", heading);

                // A second dialog for the same link is shown modeless, so the test can work on its
                // grid directly; the 1, 1 match the domain passed to Data.Link.
                var dialog = new ManageClo(mc, 1, 1);
                dialog.Show();
                var grid = Ui.Get<DataGridView>(dialog, "gv_clo");
                var loa = Ui.Get<ComboBox>(dialog, "ddl_loa");
                Assert.Equal(new[] { "Level 1A1", "Level 1A2" }, loa.Items.Cast<LoaModel>().Select(l => l.loaName));
                Assert.Equal(new[] { "1-Knowledge", "2-Skills" }, Ui.Get<ComboBox>(dialog, "ddl_plo").Items.Cast<PLOModel>().Select(p => p.PloName));
                foreach (var text in new[] { "Explain A", "Apply B" })
                {
                    Ui.Get<TextBox>(dialog, "cloName").Text = text;
                    Ui.Get<TextBox>(dialog, "assesment").Text = "Exam";
                    Ui.Click(Ui.Get<Button>(dialog, "btnAdd"));
                }
                // CLOs get serials 1 and 2 in the order added, and both take Verb 1A1a because the
                // level and verb combos were left unchanged.
                Assert.Equal(new object[] { 1, 2 }, Ui.Column(grid, "serialClo"));
                Assert.Equal(new object[] { "Verb 1A1a", "Verb 1A1a" }, Ui.Column(grid, "verbName"));

                // Clicking row 1 loads the second CLO into the editors. The verb is picked after
                // the level, and the result Verb 1A2b shows the verb list was reloaded for Level
                // 1A2.
                Ui.ClickRow(grid, 1, 5);
                loa.SelectedIndex = 1;
                Ui.Get<ComboBox>(dialog, "ddl_verb").SelectedIndex = 1;
                Ui.Get<TextBox>(dialog, "cloName").Text = "Apply C";
                Ui.Click(Ui.Get<Button>(dialog, "btnUpdate"));
                Assert.Equal(new object[] { "Explain A", "Apply C" }, Ui.Column(grid, "CloName"));
                Assert.Equal(new object[] { "Level 1A1", "Level 1A2" }, Ui.Column(grid, "loaName"));
                Assert.Equal(new object[] { "Verb 1A1a", "Verb 1A2b" }, Ui.Column(grid, "verbName"));

                Ui.Get<TextBox>(dialog, "cloName").Text = "";
                Ui.Click(Ui.Get<Button>(dialog, "btnAdd"));
                Assert.Equal("CLO should not be left blank!", Ui.Get<ErrorProvider>(dialog, "errorProvider1").GetError(Ui.Get<TextBox>(dialog, "cloName")));

                // Deleting the first CLO leaves Apply C, which keeps the link in use for the
                // delete below.
                Ui.ClickRow(grid, 0, 5);
                Ui.Click(Ui.Get<Button>(dialog, "btnDelete"));
                Assert.Equal(new object[] { "Apply C" }, Ui.Column(grid, "CloName"));

                // The link still has a CLO, so its delete is refused: the row stays and lblerror
                // gives the reason.
                Ui.ClickRow(links, 0, 2);
                Ui.Click(Ui.Get<Button>(form, "btnDelete"));
                Assert.Single(Ui.Column(links, "mcID"));
                Assert.Equal("An error occurred. Please delete the CLOs of this course link first.", Ui.Get<Label>(form, "lblerror").Text);
            });
        }

        [Fact]
        public void Link_rules_get_or_create_replace_areas_and_number_clos_per_link()
        {
            Ui.Run(() =>
            {
                int prog = Data.Program(1, "Prog A");
                int plo = Data.Plo(prog, "1", "Knowledge");
                int course = Data.Course(1, prog, "Course 1");
                int mc = Data.Link(course, 1, 1, 2);
                // For a course, domain and group already linked, insertManagecr returns the
                // existing id; a different domain and group give a new id.
                Assert.Equal(mc, ManagecourseModel.insertManagecr(new ManagecourseModel(course, 1, 1)));
                Assert.NotEqual(mc, ManagecourseModel.insertManagecr(new ManagecourseModel(course, 2, 2)));

                // insertMarea replaces the link's areas: given area 2 alone it returns 1, and only
                // Focus Area 1A2 remains.
                Assert.Equal(1, ManagecourseModel.insertMarea(new List<FocusArea> { new FocusArea { focusareaID = 2 } }, mc));
                Assert.Equal("1-Focus Area 1A2", new manageCoFocusarea().Retriveareas(mc));

                // Three CLOs on one link get serials 1, 2 and 3, each read back by its own id.
                Assert.Equal(new[] { 1, 2, 3 }, new[] { "a", "b", "c" }.Select(n => Data.Clo(mc, 1, plo, n)).Select(id => new CLOModel().retrieveclo(mc).Single(c => c.CloID == id).serialClo));
                int other = ManagecourseModel.insertManagecr(new ManagecourseModel(course, 2, 2));
                Data.Clo(other, 3, plo, "d");
                // A CLO on a second link gets serial 1, so the numbering restarts for each link.
                Assert.Equal(new[] { 1 }, new CLOModel().retrieveclo(other).Select(c => c.serialClo));

                var link = new ManagecourseModel { mcID = mc };
                // deletemc refuses a link that still has CLOs and returns -2.
                Assert.Equal(-2, link.deletemc(link));
            });
        }
    }
}
