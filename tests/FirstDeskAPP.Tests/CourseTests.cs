/*
 * Tests the Course screen opened from the menu. They cover adding, updating and deleting a
 * programme's courses, and refusing a blank name, non-numeric hours, or the deletion of a course
 * that is in use. Data seeds rows first, then the form's grid, text boxes, ErrorProvider and error
 * label are read by their designer names.
 */
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    public class CourseTests
    {
        /// <summary>
        /// The code is derived from the name, for example "Course 1-code", so every filled course
        /// gets its own code.
        /// </summary>
        static void Fill(Course form, string name, string hours)
        {
            Ui.Get<TextBox>(form, "cName").Text = name;
            Ui.Get<TextBox>(form, "cCode").Text = name + "-code";
            Ui.Get<TextBox>(form, "cHours").Text = hours;
        }

        [Fact]
        public void Courses_of_a_programme_are_added_updated_and_deleted()
        {
            Ui.Run(() =>
            {
                // Seeds programme 1, which the programme combo is expected to show selected on
                // opening.
                Data.Program(1, "Prog A");
                var form = Ui.OpenFromMenu<Course>("addCoursesToolStripMenuItem1");
                var grid = Ui.Get<DataGridView>(form, "gv_course");
                Assert.Equal("Prog A", Ui.Get<ComboBox>(form, "ddl_prog").Text);
                Fill(form, "Course 1", "30");
                Ui.Click(Ui.Get<Button>(form, "btnAdd"));
                Fill(form, "Course 2", "45");
                Ui.Click(Ui.Get<Button>(form, "btnAdd"));
                Assert.Equal(new object[] { "Course 1", "Course 2" }, Ui.Column(grid, "courseName"));
                // Hours typed as text come back from the grid as the integers 30 and 45.
                Assert.Equal(new object[] { 30, 45 }, Ui.Column(grid, "teachingHr"));

                // Selecting the row copies its values into the text boxes, so the update below
                // renames that course.
                Ui.ClickRow(grid, 1, 1);
                Assert.Equal("45", Ui.Get<TextBox>(form, "cHours").Text);
                Ui.Get<TextBox>(form, "cName").Text = "Course 2b";
                Ui.Click(Ui.Get<Button>(form, "btnUpdate"));
                Assert.Equal(new object[] { "Course 1", "Course 2b" }, Ui.Column(grid, "courseName"));

                Ui.ClickRow(grid, 0, 1);
                Ui.Click(Ui.Get<Button>(form, "btnDelete"));
                Assert.Equal(new object[] { "Course 2b" }, Ui.Column(grid, "courseName"));
            });
        }

        [Fact]
        public void Blank_name_bad_hours_and_deleting_a_linked_course_are_refused()
        {
            Ui.Run(() =>
            {
                int course = Data.Course(1, Data.Program(1, "Prog A"), "Linked");
                // Links the seeded course so that it is in use, and the delete later in the test
                // must be refused.
                Data.Link(course, 1, 1);
                var form = Ui.OpenFromMenu<Course>("addCoursesToolStripMenuItem1");
                var grid = Ui.Get<DataGridView>(form, "gv_course");
                var errors = Ui.Get<ErrorProvider>(form, "errorProvider1");

                // "abc" fails the hours check. The next fill fails the name check on a space-only
                // name even though "30" is valid. Since the grid still holds only "Linked",
                // neither add was saved.
                Fill(form, "Course X", "abc");
                Ui.Click(Ui.Get<Button>(form, "btnAdd"));
                Assert.Equal("Teaching hours should be a whole number!", errors.GetError(Ui.Get<TextBox>(form, "cHours")));
                Fill(form, " ", "30");
                Ui.Click(Ui.Get<Button>(form, "btnAdd"));
                Assert.Equal("Course name should not be left blank!", errors.GetError(Ui.Get<TextBox>(form, "cName")));
                Assert.Equal(new object[] { "Linked" }, Ui.Column(grid, "courseName"));

                Ui.ClickRow(grid, 0, 1);
                Ui.Click(Ui.Get<Button>(form, "btnDelete"));
                Assert.Equal(new object[] { "Linked" }, Ui.Column(grid, "courseName"));
                var message = Ui.Get<Label>(form, "lblerror");
                Assert.Equal("An error occurred. Please check that this Course is not used in Select Course.", message.Text);
                // The message must fit inside the form's width, and its word-wrapped height must
                // fit the label's height, so the whole text stays visible.
                Assert.True(message.Right <= form.ClientSize.Width);
                Assert.True(TextRenderer.MeasureText(message.Text, message.Font, new Size(message.Width, 0), TextFormatFlags.WordBreak).Height <= message.Height);
            });
        }
    }
}
