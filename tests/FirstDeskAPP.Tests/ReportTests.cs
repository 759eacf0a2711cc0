/*
 * Checks the read-only report and template screens against one set of rows that Enter creates.
 * Each test calls Enter inside Ui.Run, after the reset, except the one that opens the programme
 * report with no member data saved. Grids are read by column name and labels by field name. Where
 * row order is not fixed, values are sorted before they are compared.
 */
using System.Linq;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    /// <summary>The report and template screens, which show their rows in grids and labels.</summary>
    public class ReportTests
    {
        /// <summary>
        /// Enter writes these for the current test's database; values left from an earlier test
        /// point at rows the reset has removed.
        /// </summary>
        static int prog, course1, course2;

        /// <summary>Member data, a programme with two PLOs and two courses, and Course 1 linked in two domains with a CLO each.</summary>
        static void Enter()
        {
            // Saved first, because the report screens show the college, department and objective
            // from this row.
            MemberModel.saveMember(new MemberModel { collegename = "College X", depName = "Dep Y", objective = "Obj Z" });
            // Prog Empty gets no PLOs or courses, and the programme report lists only Prog A, so a
            // programme with neither is left out of that list.
            Data.Program(1, "Prog Empty");
            prog = Data.Program(1, "Prog A");
            int plo = Data.Plo(prog, "1", "Knowledge");
            Data.Plo(prog, "2", "Skills");
            course1 = Data.Course(1, prog, "Course 1");
            course2 = Data.Course(1, prog, "Course 2");
            // Course 1 gets a link in domain 1 with areas 1 and 2 and a level-1 CLO, plus a link
            // in domain 2 with area 3 and a level-3 CLO; Course 2 gets no links.
            Data.Clo(Data.Link(course1, 1, 1, 2), 1, plo, "Explain A");
            Data.Clo(Data.Link(course1, 2, 3), 3, plo, "Apply B");
        }

        [Fact]
        public void Program_file_report_shows_the_programme_its_plos_and_courses()
        {
            Ui.Run(() =>
            {
                Enter();
                var form = Ui.OpenFromMenu<report_prog>("programFileReportToolStripMenuItem");
                // Only Prog A is offered, and as the first entry it is loaded without any
                // selection being made.
                Assert.Equal(new[] { "Prog A" }, Ui.Get<ComboBox>(form, "ddl_prog").Items.Cast<ProgramModel>().Select(p => p.programName));
                Assert.Equal("Tier 1", Ui.Get<Label>(form, "lblTierName").Text);
                var data = Ui.Get<DataGridView>(form, "gv_prog");
                // gv_prog carries the member's college and objective next to the programme.
                Assert.Equal(new object[] { "College X" }, Ui.Column(data, "collegename"));
                Assert.Equal(new object[] { "Obj Z" }, Ui.Column(data, "objective"));
                Assert.Equal(new object[] { "1-Knowledge", "2-Skills" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_plo"), "PloName"));
                Assert.Equal(new object[] { "Course 1", "Course 2" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_course"), "courseName"));
                form.Close();
                // Closing the report must leave the main window showing.
                Assert.True(Application.OpenForms[0].Visible);
            });
        }

        [Fact]
        public void Program_file_report_shows_the_programme_and_its_plos_before_member_data_is_saved()
        {
            Ui.Run(() =>
            {
                int p = Data.Program(1, "Prog A");
                Data.Plo(p, "1", "Knowledge");
                Data.Course(1, p, "Course 1");
                var form = Ui.OpenFromMenu<report_prog>("programFileReportToolStripMenuItem");
                // With no member row saved, the report still shows the programme and its PLO.
                Assert.Equal(new object[] { "Prog A" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_prog"), "programName"));
                Assert.Equal(new object[] { "1-Knowledge" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_plo"), "PloName"));
            });
        }

        [Fact]
        public void Course_file_report_shows_the_course_and_filters_links_by_domain()
        {
            Ui.Run(() =>
            {
                Enter();
                var form = Ui.OpenFromMenu<CourseFile>("courseFileReportToolStripMenuItem");
                var dom = Ui.Get<ComboBox>(form, "ddl_dom");
                var links = Ui.Get<DataGridView>(form, "gv_links");
                // The domain combo starts with All, which is selected at first, so both of Course
                // 1's links appear.
                Assert.Equal(new[] { "All", "Domain 1A", "Domain 1B" }, dom.Items.Cast<DomainModel>().Select(d => d.domainName));
                Assert.Equal(new object[] { "Prog A" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_course"), "programName"));
                Assert.Equal("College: College X", Ui.Get<Label>(form, "lblCollege").Text);
                Assert.Equal("Department: Dep Y", Ui.Get<Label>(form, "lblDep").Text);
                Assert.Equal(new object[] { "Domain 1A", "Domain 1B" }, Ui.Column(links, "domainName").OrderBy(n => n));
                Assert.Equal(new object[] { "Apply B", "Explain A" }, Ui.Column(Ui.Get<DataGridView>(form, "gv_clo"), "CloName2").OrderBy(n => n));

                // Index 2 is Domain 1B, which leaves only the link holding Apply B and area 1B1.
                dom.SelectedIndex = 2;
                Assert.Equal(new object[] { "Apply B" }, Ui.Column(links, "cloName"));
                Assert.Equal(new object[] { "1-Focus Area 1B1" }, Ui.Column(links, "areaName"));
            });
        }

        [Fact]
        public void Course_data_template_shows_the_course_programme_and_tier()
        {
            Ui.Run(() =>
            {
                Enter();
                var form = Ui.OpenFromMenu<CourseData>("courseDataToolStripMenuItem");
                // Index 1 is Course 2; its labels show the course, its programme and its tier.
                Ui.Get<ComboBox>(form, "ddl_course").SelectedIndex = 1;
                Assert.Equal(new[] { "Course 2", "Prog A", "Tier 1" }, new[] { "courseName", "programName", "tierName" }.Select(l => Ui.Get<Label>(form, l).Text));
                // The second tier has no courses here, so the course label is cleared to an empty
                // string.
                Ui.Get<ComboBox>(form, "ddl_tier").SelectedIndex = 1;
                Assert.Equal("", Ui.Get<Label>(form, "courseName").Text);
            });
        }

        [Fact]
        public void Course_clos_template_lists_a_courses_clo_rows()
        {
            Ui.Run(() =>
            {
                Enter();
                var form = Ui.OpenFromMenu<CourseClos>("courseCloToolStripMenuItem");
                var grid = Ui.Get<DataGridView>(form, "gv_clo");
                // Each CLO row is read as name/level and the list is sorted, because the row order
                // is not fixed.
                Assert.Equal(new object[] { "Apply B/Level 1B1", "Explain A/Level 1A1" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cloName"].Value + "/" + r.Cells["loaName"].Value).OrderBy(v => v));
                Ui.Get<ComboBox>(form, "ddl_course").SelectedIndex = 1;
                // Course 2 has no links, so it has no CLO rows.
                Assert.Equal(0, grid.Rows.Count);
            });
        }
    }
}
