/*
 * Shows the course, programme and tier names of one course picked through two chained drop-downs.
 * Binding the tiers in the constructor selects a tier, whose handler loads its courses, and every
 * course change calls getdata. getdata fetches one CourseModel through Coursedata and writes its
 * three names into labels, or blanks them when no course is selected. InitializeComponent must run
 * before BindData because it creates the combos and wires the handlers that binding triggers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Print Course Template, Course Data: the course, programme and tier names of a course. No
    /// report renderer or printer runs here, so the template's values show in labels on the form.
    /// </summary>
    public class CourseData : Form
    {
        private Label title;
        private Label lblTier;
        private ComboBox ddl_tier;
        private Label lblCourse;
        private ComboBox ddl_course;
        private Label lblCourseName;
        /// <summary>
        /// The three value labels get no text at design time; only getdata fills them.
        /// </summary>
        private Label courseName;
        private Label lblProgName;
        private Label programName;
        private Label lblTierName;
        private Label tierName;
        private System.ComponentModel.IContainer components = null;

        public CourseData()
        {
            InitializeComponent();
            BindData();
        }

        /// <summary>
        /// ValueMember is set before the data source, so the SelectedIndexChanged that binding
        /// raises already reads a tier id and loads its courses.
        /// </summary>
        public void BindData()
        {
            ddl_tier.DisplayMember = "tierName";
            ddl_tier.ValueMember = "tierID";
            ddl_tier.DataSource = TierModel.retrieveTier();
        }

        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected SelectedValue is null, so the type test skips the course load
            // rather than failing on the cast.
            if (ddl_tier.SelectedValue is int)
            {
                CourseModel cm = new CourseModel();
                cm.tierID = (int)ddl_tier.SelectedValue;
                ddl_course.DisplayMember = "courseName";
                ddl_course.ValueMember = "courseID";
                ddl_course.DataSource = cm.retrieveCourseTier(cm);
                // Binding an empty list raises no SelectedIndexChanged, so the view is refreshed here.
                getdata();
            }
        }

        private void ddl_course_SelectedIndexChanged(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            // c stays null when no course id is selected, as for a tier with no courses, and all
            // three labels are then set to empty so the previous course's names do not linger.
            CourseModel c = null;
            if (ddl_course.SelectedValue is int)
            {
                CourseModel cm = new CourseModel();
                // A fresh CourseModel carries only courseID as the lookup key; the object
                // Coursedata returns, not cm, supplies the names.
                cm.courseID = (int)ddl_course.SelectedValue;
                c = cm.Coursedata(cm);
            }
            courseName.Text = c == null ? "" : c.courseName;
            programName.Text = c == null ? "" : c.programName;
            tierName.Text = c == null ? "" : c.tierName;
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void CourseData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base.Dispose releases anything
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.title = new Label();
            this.lblTier = new Label();
            this.ddl_tier = new ComboBox();
            this.lblCourse = new Label();
            this.ddl_course = new ComboBox();
            this.lblCourseName = new Label();
            this.courseName = new Label();
            this.lblProgName = new Label();
            this.programName = new Label();
            this.lblTierName = new Label();
            this.tierName = new Label();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(20, 15);
            this.title.Name = "title";
            this.title.Text = "Course Data";
            // 
            // lblTier
            // 
            this.lblTier.AutoSize = true;
            this.lblTier.Location = new Point(23, 63);
            this.lblTier.Name = "lblTier";
            this.lblTier.Text = "Tier";
            // 
            // ddl_tier
            // 
            this.ddl_tier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_tier.Location = new Point(110, 60);
            this.ddl_tier.Name = "ddl_tier";
            this.ddl_tier.Size = new Size(150, 21);
            this.ddl_tier.TabIndex = 0;
            this.ddl_tier.SelectedIndexChanged += new EventHandler(this.ddl_tier_SelectedIndexChanged);
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new Point(23, 93);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Text = "Course";
            // 
            // ddl_course
            // 
            this.ddl_course.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_course.Location = new Point(110, 90);
            this.ddl_course.Name = "ddl_course";
            this.ddl_course.Size = new Size(250, 21);
            this.ddl_course.TabIndex = 1;
            this.ddl_course.SelectedIndexChanged += new EventHandler(this.ddl_course_SelectedIndexChanged);
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.Location = new Point(23, 140);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Text = "Course Name:";
            // 
            // courseName
            // 
            this.courseName.AutoSize = true;
            this.courseName.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.courseName.Location = new Point(130, 138);
            this.courseName.Name = "courseName";
            // 
            // lblProgName
            // 
            this.lblProgName.AutoSize = true;
            this.lblProgName.Location = new Point(23, 170);
            this.lblProgName.Name = "lblProgName";
            this.lblProgName.Text = "Program:";
            // 
            // programName
            // 
            this.programName.AutoSize = true;
            this.programName.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.programName.Location = new Point(130, 168);
            this.programName.Name = "programName";
            // 
            // lblTierName
            // 
            this.lblTierName.AutoSize = true;
            this.lblTierName.Location = new Point(23, 200);
            this.lblTierName.Name = "lblTierName";
            this.lblTierName.Text = "Tier:";
            // 
            // tierName
            // 
            this.tierName.AutoSize = true;
            this.tierName.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tierName.Location = new Point(130, 198);
            this.tierName.Name = "tierName";
            // 
            // CourseData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(500, 240);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.ddl_course);
            this.Controls.Add(this.lblCourseName);
            this.Controls.Add(this.courseName);
            this.Controls.Add(this.lblProgName);
            this.Controls.Add(this.programName);
            this.Controls.Add(this.lblTierName);
            this.Controls.Add(this.tierName);
            this.Name = "CourseData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Course Data";
            this.FormClosed += new FormClosedEventHandler(this.CourseData_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
