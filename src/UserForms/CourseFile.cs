/*
 * Shows a read-only course file report in three grids. The constructor fills the course list.
 * Choosing a course loads the domains of that course's tier into the domain list, with an "All"
 * entry first. A change in either list calls getreport, which refills the college and department
 * labels and the three grids from model calls. Closing the form shows the first open form again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Course File Report: a course's data, the college and department, its links with their CLOs
    /// and levels, and its CLOs. No report renderer runs here, so the report's rows show in grids
    /// on the form.
    /// </summary>
    public class CourseFile : Form
    {
        private Label title;
        private Label lblCourse;
        private ComboBox ddl_course;
        private Label lblDom;
        private ComboBox ddl_dom;
        private Label lblCollege;
        private Label lblDep;
        /// <summary>
        /// Holds the course's own row from Coursefilerep; the grid has AutoGenerateColumns off, so
        /// only properties named in a column's DataPropertyName appear.
        /// </summary>
        private DataGridView gv_course;
        private DataGridViewTextBoxColumn courseName;
        private DataGridViewTextBoxColumn courseCode;
        private DataGridViewTextBoxColumn programName;
        private DataGridViewTextBoxColumn tierName;
        private DataGridViewTextBoxColumn teachingHr;
        private DataGridViewTextBoxColumn coursePre;
        private DataGridViewTextBoxColumn courseAim;
        private Label lblLinks;
        private DataGridView gv_links;
        private DataGridViewTextBoxColumn domainName;
        private DataGridViewTextBoxColumn focusgroupName;
        private DataGridViewTextBoxColumn areaName;
        private DataGridViewTextBoxColumn cloName;
        private DataGridViewTextBoxColumn loaName;
        private Label lblClos;
        private DataGridView gv_clo;
        private DataGridViewTextBoxColumn serialClo;
        /// <summary>
        /// These columns end in 2 because gv_links already owns fields named cloName and loaName;
        /// they still bind to the same property names.
        /// </summary>
        private DataGridViewTextBoxColumn CloName2;
        private DataGridViewTextBoxColumn loaName2;
        private DataGridViewTextBoxColumn verbName;
        private DataGridViewTextBoxColumn PloName;
        private DataGridViewTextBoxColumn Assesment;
        /// <summary>
        /// Stays null here because InitializeComponent never creates a container, so Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CourseFile()
        {
            InitializeComponent();
            BindData();
        }

        /// <summary>
        /// ValueMember is set before the data source, so the SelectedIndexChanged that binding
        /// raises already reads a course id and fills the domains.
        /// </summary>
        public void BindData()
        {
            CourseModel cm = new CourseModel();
            ddl_course.DisplayMember = "courseName";
            ddl_course.ValueMember = "courseID";
            ddl_course.DataSource = cm.retrieveCourse_withoutier();
        }

        private void ddl_course_Format(object sender, ListControlConvertEventArgs e)
        {
            // e.ListItem is the bound row; for a CourseModel the shown text joins name and
            // programme, e.g. "Algebra" in "BSc" shows "Algebra - BSc", otherwise the
            // DisplayMember text stays.
            CourseModel c = e.ListItem as CourseModel;
            if (c != null)
                e.Value = c.courseName + " - " + c.programName;
        }

        /// <summary>
        /// The domains of the course's tier, after an "All" entry whose id 0 lists every domain.
        /// </summary>
        private void ddl_course_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until an item with an int course id is selected, SelectedValue is not an int and
            // nothing is loaded.
            if (ddl_course.SelectedValue is int)
            {
                DomainModel dm = new DomainModel();
                // The tier comes from a separate lookup by course id, and the domain query filters
                // on dm.tierID.
                dm.tierID = new CourseModel().retrieveCoureTier((int)ddl_course.SelectedValue);
                List<DomainModel> domains = dm.retrieveDomainTier(dm);
                // Index 0 puts "All" first, so it becomes the selection when the list is bound;
                // its id 0 reaches Retriverepdata like any other domain id.
                domains.Insert(0, new DomainModel() { domainID = 0, domainName = "All" });
                ddl_dom.DisplayMember = "domainName";
                ddl_dom.ValueMember = "domainID";
                ddl_dom.DataSource = domains;
                // Binding an empty list raises no SelectedIndexChanged, so the view is refreshed here.
                getreport();
            }
        }

        private void ddl_dom_SelectedIndexChanged(object sender, EventArgs e)
        {
            getreport();
        }

        private void getreport()
        {
            // Both lists must hold an int selection; while the domain list is still binding or no
            // course is chosen, the grids keep their previous data.
            if (ddl_course.SelectedValue is int && ddl_dom.SelectedValue is int)
            {
                int course = (int)ddl_course.SelectedValue;
                ProgramModel pm = new ProgramModel();
                // Every call builds fresh sources for all grids, so nothing carries over between
                // selections.
                gv_course.DataSource = new CourseModel().Coursefilerep(course);
                // retrievecollege and retrieveDepName are called without the course id.
                lblCollege.Text = "College: " + pm.retrievecollege();
                lblDep.Text = "Department: " + pm.retrieveDepName();
                // Only this grid uses the chosen domain; the course and CLO grids depend on the
                // course alone.
                gv_links.DataSource = new ManagecourseModel().Retriverepdata(course, (int)ddl_dom.SelectedValue);
                gv_clo.DataSource = new CLOModel().retrieveclorep(course);
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void CourseFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The Count check avoids an index error when no form remains open.
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All grids are read-only and bind columns by DataPropertyName. The links grid uses
        /// 48-pixel rows so the wrapped focus areas text has room.
        /// </summary>
        private void InitializeComponent()
        {
            this.title = new Label();
            this.lblCourse = new Label();
            this.ddl_course = new ComboBox();
            this.lblDom = new Label();
            this.ddl_dom = new ComboBox();
            this.lblCollege = new Label();
            this.lblDep = new Label();
            this.gv_course = new DataGridView();
            this.courseName = new DataGridViewTextBoxColumn();
            this.courseCode = new DataGridViewTextBoxColumn();
            this.programName = new DataGridViewTextBoxColumn();
            this.tierName = new DataGridViewTextBoxColumn();
            this.teachingHr = new DataGridViewTextBoxColumn();
            this.coursePre = new DataGridViewTextBoxColumn();
            this.courseAim = new DataGridViewTextBoxColumn();
            this.lblLinks = new Label();
            this.gv_links = new DataGridView();
            this.domainName = new DataGridViewTextBoxColumn();
            this.focusgroupName = new DataGridViewTextBoxColumn();
            this.areaName = new DataGridViewTextBoxColumn();
            this.cloName = new DataGridViewTextBoxColumn();
            this.loaName = new DataGridViewTextBoxColumn();
            this.lblClos = new Label();
            this.gv_clo = new DataGridView();
            this.serialClo = new DataGridViewTextBoxColumn();
            this.CloName2 = new DataGridViewTextBoxColumn();
            this.loaName2 = new DataGridViewTextBoxColumn();
            this.verbName = new DataGridViewTextBoxColumn();
            this.PloName = new DataGridViewTextBoxColumn();
            this.Assesment = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_links)).BeginInit();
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
            this.title.Text = "Course File Report";
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new Point(23, 63);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Text = "Course";
            // 
            // ddl_course
            // 
            this.ddl_course.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_course.FormattingEnabled = true;
            this.ddl_course.Location = new Point(90, 60);
            this.ddl_course.Name = "ddl_course";
            this.ddl_course.Size = new Size(300, 21);
            this.ddl_course.TabIndex = 0;
            this.ddl_course.Format += new ListControlConvertEventHandler(this.ddl_course_Format);
            this.ddl_course.SelectedIndexChanged += new EventHandler(this.ddl_course_SelectedIndexChanged);
            // 
            // lblDom
            // 
            this.lblDom.AutoSize = true;
            this.lblDom.Location = new Point(420, 63);
            this.lblDom.Name = "lblDom";
            this.lblDom.Text = "Domain";
            // 
            // ddl_dom
            // 
            this.ddl_dom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_dom.Location = new Point(480, 60);
            this.ddl_dom.Name = "ddl_dom";
            this.ddl_dom.Size = new Size(200, 21);
            this.ddl_dom.TabIndex = 1;
            this.ddl_dom.SelectedIndexChanged += new EventHandler(this.ddl_dom_SelectedIndexChanged);
            // 
            // lblCollege
            // 
            this.lblCollege.AutoSize = true;
            this.lblCollege.Location = new Point(23, 95);
            this.lblCollege.Name = "lblCollege";
            // 
            // lblDep
            // 
            this.lblDep.AutoSize = true;
            this.lblDep.Location = new Point(420, 95);
            this.lblDep.Name = "lblDep";
            // 
            // gv_course
            // 
            this.gv_course.AllowUserToAddRows = false;
            this.gv_course.AutoGenerateColumns = false;
            this.gv_course.BackgroundColor = Color.WhiteSmoke;
            this.gv_course.Columns.AddRange(new DataGridViewColumn[] {
            this.courseName,
            this.courseCode,
            this.programName,
            this.tierName,
            this.teachingHr,
            this.coursePre,
            this.courseAim});
            this.gv_course.Location = new Point(23, 120);
            this.gv_course.Name = "gv_course";
            this.gv_course.ReadOnly = true;
            this.gv_course.Size = new Size(900, 70);
            this.gv_course.TabIndex = 2;
            // 
            // courseName
            // 
            this.courseName.DataPropertyName = "courseName";
            this.courseName.HeaderText = "Course";
            this.courseName.Name = "courseName";
            this.courseName.Width = 150;
            // 
            // courseCode
            // 
            this.courseCode.DataPropertyName = "courseCode";
            this.courseCode.HeaderText = "Code";
            this.courseCode.Name = "courseCode";
            this.courseCode.Width = 70;
            // 
            // programName
            // 
            this.programName.DataPropertyName = "programName";
            this.programName.HeaderText = "Program";
            this.programName.Name = "programName";
            this.programName.Width = 140;
            // 
            // tierName
            // 
            this.tierName.DataPropertyName = "tierName";
            this.tierName.HeaderText = "Tier";
            this.tierName.Name = "tierName";
            this.tierName.Width = 80;
            // 
            // teachingHr
            // 
            this.teachingHr.DataPropertyName = "teachingHr";
            this.teachingHr.HeaderText = "Teaching Hours";
            this.teachingHr.Name = "teachingHr";
            this.teachingHr.Width = 80;
            // 
            // coursePre
            // 
            this.coursePre.DataPropertyName = "coursePre";
            this.coursePre.HeaderText = "Prerequisites";
            this.coursePre.Name = "coursePre";
            this.coursePre.Width = 140;
            // 
            // courseAim
            // 
            this.courseAim.DataPropertyName = "courseAim";
            this.courseAim.HeaderText = "Aim";
            this.courseAim.Name = "courseAim";
            this.courseAim.Width = 190;
            // 
            // lblLinks
            // 
            this.lblLinks.AutoSize = true;
            this.lblLinks.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLinks.Location = new Point(20, 200);
            this.lblLinks.Name = "lblLinks";
            this.lblLinks.Text = "Domains, focus areas and CLOs";
            // 
            // gv_links
            // 
            this.gv_links.AllowUserToAddRows = false;
            this.gv_links.AutoGenerateColumns = false;
            this.gv_links.RowTemplate.Height = 48;
            this.gv_links.BackgroundColor = Color.WhiteSmoke;
            this.gv_links.Columns.AddRange(new DataGridViewColumn[] {
            this.domainName,
            this.focusgroupName,
            this.areaName,
            this.cloName,
            this.loaName});
            this.gv_links.Location = new Point(23, 225);
            this.gv_links.Name = "gv_links";
            this.gv_links.ReadOnly = true;
            this.gv_links.Size = new Size(900, 150);
            this.gv_links.TabIndex = 3;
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
            // lblClos
            // 
            this.lblClos.AutoSize = true;
            this.lblClos.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblClos.Location = new Point(20, 385);
            this.lblClos.Name = "lblClos";
            this.lblClos.Text = "CLOs";
            // 
            // gv_clo
            // 
            this.gv_clo.AllowUserToAddRows = false;
            this.gv_clo.AutoGenerateColumns = false;
            this.gv_clo.BackgroundColor = Color.WhiteSmoke;
            this.gv_clo.Columns.AddRange(new DataGridViewColumn[] {
            this.serialClo,
            this.CloName2,
            this.loaName2,
            this.verbName,
            this.PloName,
            this.Assesment});
            this.gv_clo.Location = new Point(23, 410);
            this.gv_clo.Name = "gv_clo";
            this.gv_clo.ReadOnly = true;
            this.gv_clo.Size = new Size(900, 130);
            this.gv_clo.TabIndex = 4;
            // 
            // serialClo
            // 
            this.serialClo.DataPropertyName = "serialClo";
            this.serialClo.HeaderText = "Serial";
            this.serialClo.Name = "serialClo";
            this.serialClo.Width = 50;
            // 
            // CloName2
            // 
            this.CloName2.DataPropertyName = "CloName";
            this.CloName2.HeaderText = "CLO";
            this.CloName2.Name = "CloName2";
            this.CloName2.Width = 250;
            // 
            // loaName2
            // 
            this.loaName2.DataPropertyName = "loaName";
            this.loaName2.HeaderText = "LOA";
            this.loaName2.Name = "loaName2";
            this.loaName2.Width = 130;
            // 
            // verbName
            // 
            this.verbName.DataPropertyName = "verbName";
            this.verbName.HeaderText = "Verb";
            this.verbName.Name = "verbName";
            this.verbName.Width = 110;
            // 
            // PloName
            // 
            this.PloName.DataPropertyName = "PloName";
            this.PloName.HeaderText = "PLO";
            this.PloName.Name = "PloName";
            this.PloName.Width = 180;
            // 
            // Assesment
            // 
            this.Assesment.DataPropertyName = "Assesment";
            this.Assesment.HeaderText = "Assessment";
            this.Assesment.Name = "Assesment";
            this.Assesment.Width = 130;
            // 
            // CourseFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(950, 560);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.ddl_course);
            this.Controls.Add(this.lblDom);
            this.Controls.Add(this.ddl_dom);
            this.Controls.Add(this.lblCollege);
            this.Controls.Add(this.lblDep);
            this.Controls.Add(this.gv_course);
            this.Controls.Add(this.lblLinks);
            this.Controls.Add(this.gv_links);
            this.Controls.Add(this.lblClos);
            this.Controls.Add(this.gv_clo);
            this.Name = "CourseFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Course File Report";
            this.FormClosed += new FormClosedEventHandler(this.CourseFile_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_links)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_clo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
