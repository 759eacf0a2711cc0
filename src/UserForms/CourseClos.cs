/*
 * Shows the CLO rows of one course picked through two chained drop-downs. Binding the tiers in the
 * constructor selects a tier, whose handler loads that tier's courses, and every course change
 * reloads the read-only grid. Both selection handlers end in getclos, the only place the grid's
 * data source is set. InitializeComponent must run before BindData because it creates the combos
 * and wires the handlers that binding triggers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Print Course Template, Course CLOs: the CLO rows of a course with their domain, focus group,
    /// areas and level. No report renderer or printer runs here, so the template's rows show in a
    /// grid on the form.
    /// </summary>
    public class CourseClos : Form
    {
        private Label title;
        private Label lblTier;
        private ComboBox ddl_tier;
        private Label lblCourse;
        private ComboBox ddl_course;
        private DataGridView gv_clo;
        /// <summary>
        /// These columns bind by DataPropertyName, and AutoGenerateColumns is off, so the grid
        /// shows only these five properties of each returned row.
        /// </summary>
        private DataGridViewTextBoxColumn domainName;
        private DataGridViewTextBoxColumn focusgroupName;
        private DataGridViewTextBoxColumn areaName;
        private DataGridViewTextBoxColumn cloName;
        private DataGridViewTextBoxColumn loaName;
        private System.ComponentModel.IContainer components = null;

        public CourseClos()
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
            // SelectedValue is null while nothing is selected; the type test skips the load
            // instead of letting the cast throw.
            if (ddl_tier.SelectedValue is int)
            {
                // The CourseModel only carries the query parameter: tierID is set and the same
                // object is passed to retrieveCourseTier.
                CourseModel cm = new CourseModel();
                cm.tierID = (int)ddl_tier.SelectedValue;
                ddl_course.DisplayMember = "courseName";
                ddl_course.ValueMember = "courseID";
                ddl_course.DataSource = cm.retrieveCourseTier(cm);
                // Binding an empty list raises no SelectedIndexChanged, so the view is refreshed here.
                getclos();
            }
        }

        private void ddl_course_SelectedIndexChanged(object sender, EventArgs e)
        {
            getclos();
        }

        private void getclos()
        {
            // For course id 7 the grid shows Retriverepclo(7); with no course, a null source
            // empties it rather than leaving the previous course's rows.
            if (ddl_course.SelectedValue is int)
                gv_clo.DataSource = new ManagecourseModel().Retriverepclo((int)ddl_course.SelectedValue);
            else
                gv_clo.DataSource = null;
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void CourseClos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch is skipped and
            // base.Dispose releases the controls.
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
            this.gv_clo = new DataGridView();
            this.domainName = new DataGridViewTextBoxColumn();
            this.focusgroupName = new DataGridViewTextBoxColumn();
            this.areaName = new DataGridViewTextBoxColumn();
            this.cloName = new DataGridViewTextBoxColumn();
            this.loaName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_clo)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(20, 15);
            this.title.Name = "title";
            this.title.Text = "Course CLOs";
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
            this.lblCourse.Location = new Point(300, 63);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Text = "Course";
            // 
            // ddl_course
            // 
            this.ddl_course.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_course.Location = new Point(370, 60);
            this.ddl_course.Name = "ddl_course";
            this.ddl_course.Size = new Size(250, 21);
            this.ddl_course.TabIndex = 1;
            this.ddl_course.SelectedIndexChanged += new EventHandler(this.ddl_course_SelectedIndexChanged);
            // 
            // gv_clo
            // 
            this.gv_clo.AllowUserToAddRows = false;
            this.gv_clo.AutoGenerateColumns = false;
            this.gv_clo.RowTemplate.Height = 48;
            this.gv_clo.BackgroundColor = Color.WhiteSmoke;
            this.gv_clo.Columns.AddRange(new DataGridViewColumn[] {
            this.domainName,
            this.focusgroupName,
            this.areaName,
            this.cloName,
            this.loaName});
            this.gv_clo.Location = new Point(23, 100);
            this.gv_clo.Name = "gv_clo";
            this.gv_clo.ReadOnly = true;
            this.gv_clo.Size = new Size(900, 300);
            this.gv_clo.TabIndex = 2;
            // 
            // domainName
            // 
            this.domainName.DataPropertyName = "domainName";
            this.domainName.HeaderText = "Domain";
            this.domainName.Name = "domainName";
            this.domainName.Width = 130;
            // 
            // focusgroupName
            // 
            this.focusgroupName.DataPropertyName = "focusgroupName";
            this.focusgroupName.HeaderText = "Focus Group";
            this.focusgroupName.Name = "focusgroupName";
            this.focusgroupName.Width = 140;
            // 
            // areaName
            // 
            this.areaName.DataPropertyName = "areaName";
            this.areaName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.areaName.HeaderText = "Focus Areas";
            this.areaName.Name = "areaName";
            this.areaName.Width = 200;
            // 
            // cloName
            // 
            this.cloName.DataPropertyName = "cloName";
            this.cloName.HeaderText = "CLO";
            this.cloName.Name = "cloName";
            this.cloName.Width = 250;
            // 
            // loaName
            // 
            this.loaName.DataPropertyName = "loaName";
            this.loaName.HeaderText = "LOA";
            this.loaName.Name = "loaName";
            this.loaName.Width = 130;
            // 
            // CourseClos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(950, 420);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.ddl_course);
            this.Controls.Add(this.gv_clo);
            this.Name = "CourseClos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Course CLOs";
            this.FormClosed += new FormClosedEventHandler(this.CourseClos_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_clo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
