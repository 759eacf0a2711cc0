/*
 * Checks the member screen that stores the college name, department and objective. Saved values
 * come back in a new instance and through ProgramModel, a second save still leaves one row in
 * member, and a blank college name is refused with nothing stored.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using Dapper;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    public class MemberTests
    {
        [Fact]
        public void Saved_values_come_back_and_saving_twice_keeps_one_row()
        {
            Ui.Run(() =>
            {
                var form = Ui.OpenFromMenu<Member>("memberBasicDataToolStripMenuItem");
                Ui.Get<TextBox>(form, "collegeName").Text = "College X";
                Ui.Get<TextBox>(form, "depName").Text = "Dep Y";
                Ui.Get<TextBox>(form, "objective").Text = "Obj Z";
                Ui.Click(Ui.Get<Button>(form, "btnSave"));
                form.Close();
                // Closing the member screen must leave the main window showing.
                Assert.True(Application.OpenForms[0].Visible);

                // A new instance is opened directly, so its text boxes can only be filled from the
                // stored row.
                form = new Member();
                form.Show();
                Assert.Equal("College X", Ui.Get<TextBox>(form, "collegeName").Text);
                Ui.Get<TextBox>(form, "depName").Text = "Dep W";
                Ui.Click(Ui.Get<Button>(form, "btnSave"));

                Assert.Equal("College X", new ProgramModel().retrievecollege());
                Assert.Equal("Dep W", new ProgramModel().retrieveDepName());
                using (var cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))
                    Assert.Equal(1, cnn.ExecuteScalar<int>("select count(1) from member"));
            });
        }

        [Fact]
        public void Blank_college_name_is_refused()
        {
            Ui.Run(() =>
            {
                var form = Ui.OpenFromMenu<Member>("memberBasicDataToolStripMenuItem");
                var college = Ui.Get<TextBox>(form, "collegeName");
                // A single space counts as blank, so the check looks past whitespace.
                college.Text = " ";
                Ui.Click(Ui.Get<Button>(form, "btnSave"));
                Assert.Equal("College name should not be left blank!", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(college));
                Assert.Null(MemberModel.retrieveMember());
            });
        }
    }
}
