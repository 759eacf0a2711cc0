/*
 * A read-only report screen in which picking a tier loads that tier's programmes, and picking a
 * programme fills three grids with its data, PLOs and courses. Control runs from BindData to the
 * tier combo's SelectedIndexChanged, which rebinds the programme combo and then calls getreport.
 * getreport also runs from the programme combo's own change event. All three grids read the same
 * programme id from ddl_prog.SelectedValue and are cleared together when no programme is selected.
 * Closing the form shows the first open form again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Program File Report: a programme's data, its PLOs and its courses. No report renderer runs
    /// here, so the report's rows show in grids on the form.
    /// </summary>
    public class report_prog : Form
    {
        private Label title;
        private Label lblTier;
        private ComboBox ddl_tier;
        private Label lblProg;
        private ComboBox ddl_prog;
        private Label lblTierName;
        private DataGridView gv_prog;
        private DataGridViewTextBoxColumn programName;
        private DataGridViewTextBoxColumn progCode;
        private DataGridViewTextBoxColumn collegename;
        private DataGridViewTextBoxColumn depname;
        private DataGridViewTextBoxColumn objective;
        private DataGridViewTextBoxColumn Spec;
        private DataGridViewTextBoxColumn progAim;
        private Label lblPlos;
        private DataGridView gv_plo;
        private DataGridViewTextBoxColumn PloName;
        private DataGridViewTextBoxColumn ploObjective;
        private Label lblCourses;
        private DataGridView gv_course;
        private DataGridViewTextBoxColumn courseName;
        private DataGridViewTextBoxColumn courseCode;
        private DataGridViewTextBoxColumn teachingHr;
        private DataGridViewTextBoxColumn coursePre;
        private DataGridViewTextBoxColumn courseAim;
        private System.ComponentModel.IContainer components = null;

        public report_prog()
        {
            InitializeComponent();
            BindData();
        }

        /// <summary>
        /// ValueMember is set before the data source, so the SelectedIndexChanged that binding
        /// raises already reads a tier id and loads its programmes.
        /// </summary>
        public void BindData()
        {
            ddl_tier.DisplayMember = "tierName";
            ddl_tier.ValueMember = "tierID";
            ddl_tier.DataSource = TierModel.retrieveTier();
        }

        /// <summary>
        /// Only programmes that have courses are listed.
        /// </summary>
        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type test skips a null or non-int SelectedValue, such as when no tier is
            // selected, so the cast below cannot fail.
            if (ddl_tier.SelectedValue is int)
            {
                ProgramModel pm = new ProgramModel((int)ddl_tier.SelectedValue);
                lblTierName.Text = pm.retrieveTier(pm.tierID);
                ddl_prog.DisplayMember = "programName";
                ddl_prog.ValueMember = "programID";
                // For a non-empty list this binding has already filled the grids through
                // ddl_prog_SelectedIndexChanged, and the call below reads the same programme a
                // second time.
                ddl_prog.DataSource = pm.retrieveProg(pm);
                // Binding an empty list raises no SelectedIndexChanged, so the view is refreshed here.
                getreport();
            }
        }

        private void ddl_prog_SelectedIndexChanged(object sender, EventArgs e)
        {
            getreport();
        }

        /// <summary>
        /// The programme rows join member, so college, department and objective stay empty until
        /// Member Basic Data is saved.
        /// </summary>
        private void getreport()
        {
            if (ddl_prog.SelectedValue is int)
            {
                // One programme id feeds all three queries, so the grids always describe the same
                // programme.
                int prog = (int)ddl_prog.SelectedValue;
                gv_prog.DataSource = new ProgramModel().retrieveProgrep(prog);
                gv_plo.DataSource = new PLOModel().retrieveplorep(prog);
                gv_course.DataSource = new CourseModel().Coursedatarep(prog);
            }
            else
            {
                // Nulling the sources empties the grids, so a tier without programmes does not
                // keep the previous programme's rows on screen.
                gv_prog.DataSource = null;
                gv_plo.DataSource = null;
                gv_course.DataSource = null;
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void report_prog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The count test guards the index, which would fail if no form were left open.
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
        /// Wires both combo handlers and FormClosed, and binds every column by DataPropertyName
        /// with AutoGenerateColumns off. ploObjective reads the PLO rows' objective property, while
        /// gv_prog's objective column reads the programme rows' property of the same name.
        /// </summary>
        private void InitializeComponent()
        {
            this.title = new Label();
            this.lblTier = new Label();
            this.ddl_tier = new ComboBox();
            this.lblProg = new Label();
            this.ddl_prog = new ComboBox();
            this.lblTierName = new Label();
            this.gv_prog = new DataGridView();
            this.programName = new DataGridViewTextBoxColumn();
            this.progCode = new DataGridViewTextBoxColumn();
            this.collegename = new DataGridViewTextBoxColumn();
            this.depname = new DataGridViewTextBoxColumn();
            this.objective = new DataGridViewTextBoxColumn();
            this.Spec = new DataGridViewTextBoxColumn();
            this.progAim = new DataGridViewTextBoxColumn();
            this.lblPlos = new Label();
            this.gv_plo = new DataGridView();
            this.PloName = new DataGridViewTextBoxColumn();
            this.ploObjective = new DataGridViewTextBoxColumn();
            this.lblCourses = new Label();
            this.gv_course = new DataGridView();
            this.courseName = new DataGridViewTextBoxColumn();
            this.courseCode = new DataGridViewTextBoxColumn();
            this.teachingHr = new DataGridViewTextBoxColumn();
            this.coursePre = new DataGridViewTextBoxColumn();
            this.courseAim = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_prog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_plo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(20, 15);
            this.title.Name = "title";
            this.title.Text = "Program File Report";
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
            // lblProg
            // 
            this.lblProg.AutoSize = true;
            this.lblProg.Location = new Point(300, 63);
            this.lblProg.Name = "lblProg";
            this.lblProg.Text = "Program";
            // 
            // ddl_prog
            // 
            this.ddl_prog.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_prog.Location = new Point(370, 60);
            this.ddl_prog.Name = "ddl_prog";
            this.ddl_prog.Size = new Size(250, 21);
            this.ddl_prog.TabIndex = 1;
            this.ddl_prog.SelectedIndexChanged += new EventHandler(this.ddl_prog_SelectedIndexChanged);
            // 
            // lblTierName
            // 
            this.lblTierName.AutoSize = true;
            this.lblTierName.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTierName.ForeColor = Color.RoyalBlue;
            this.lblTierName.Location = new Point(660, 60);
            this.lblTierName.Name = "lblTierName";
            // 
            // gv_prog
            // 
            this.gv_prog.AllowUserToAddRows = false;
            this.gv_prog.AutoGenerateColumns = false;
            this.gv_prog.BackgroundColor = Color.WhiteSmoke;
            this.gv_prog.Columns.AddRange(new DataGridViewColumn[] {
            this.programName,
            this.progCode,
            this.collegename,
            this.depname,
            this.objective,
            this.Spec,
            this.progAim});
            this.gv_prog.Location = new Point(23, 95);
            this.gv_prog.Name = "gv_prog";
            this.gv_prog.ReadOnly = true;
            this.gv_prog.Size = new Size(900, 80);
            this.gv_prog.TabIndex = 2;
            // 
            // programName
            // 
            this.programName.DataPropertyName = "programName";
            this.programName.HeaderText = "Program";
            this.programName.Name = "programName";
            this.programName.Width = 140;
            // 
            // progCode
            // 
            this.progCode.DataPropertyName = "progCode";
            this.progCode.HeaderText = "Code";
            this.progCode.Name = "progCode";
            this.progCode.Width = 70;
            // 
            // collegename
            // 
            this.collegename.DataPropertyName = "collegename";
            this.collegename.HeaderText = "College";
            this.collegename.Name = "collegename";
            this.collegename.Width = 130;
            // 
            // depname
            // 
            this.depname.DataPropertyName = "depname";
            this.depname.HeaderText = "Department";
            this.depname.Name = "depname";
            this.depname.Width = 130;
            // 
            // objective
            // 
            this.objective.DataPropertyName = "objective";
            this.objective.HeaderText = "Objective";
            this.objective.Name = "objective";
            this.objective.Width = 150;
            // 
            // Spec
            // 
            this.Spec.DataPropertyName = "Spec";
            this.Spec.HeaderText = "Specialisation";
            this.Spec.Name = "Spec";
            this.Spec.Width = 110;
            // 
            // progAim
            // 
            this.progAim.DataPropertyName = "progAim";
            this.progAim.HeaderText = "Aim";
            this.progAim.Name = "progAim";
            this.progAim.Width = 120;
            // 
            // lblPlos
            // 
            this.lblPlos.AutoSize = true;
            this.lblPlos.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPlos.Location = new Point(20, 185);
            this.lblPlos.Name = "lblPlos";
            this.lblPlos.Text = "PLOs";
            // 
            // gv_plo
            // 
            this.gv_plo.AllowUserToAddRows = false;
            this.gv_plo.AutoGenerateColumns = false;
            this.gv_plo.BackgroundColor = Color.WhiteSmoke;
            this.gv_plo.Columns.AddRange(new DataGridViewColumn[] {
            this.PloName,
            this.ploObjective});
            this.gv_plo.Location = new Point(23, 210);
            this.gv_plo.Name = "gv_plo";
            this.gv_plo.ReadOnly = true;
            this.gv_plo.Size = new Size(900, 120);
            this.gv_plo.TabIndex = 3;
            // 
            // PloName
            // 
            this.PloName.DataPropertyName = "PloName";
            this.PloName.HeaderText = "PLO";
            this.PloName.Name = "PloName";
            this.PloName.Width = 500;
            // 
            // ploObjective
            // 
            this.ploObjective.DataPropertyName = "objective";
            this.ploObjective.HeaderText = "Objective";
            this.ploObjective.Name = "ploObjective";
            this.ploObjective.Width = 300;
            // 
            // lblCourses
            // 
            this.lblCourses.AutoSize = true;
            this.lblCourses.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCourses.Location = new Point(20, 340);
            this.lblCourses.Name = "lblCourses";
            this.lblCourses.Text = "Courses";
            // 
            // gv_course
            // 
            this.gv_course.AllowUserToAddRows = false;
            this.gv_course.AutoGenerateColumns = false;
            this.gv_course.BackgroundColor = Color.WhiteSmoke;
            this.gv_course.Columns.AddRange(new DataGridViewColumn[] {
            this.courseName,
            this.courseCode,
            this.teachingHr,
            this.coursePre,
            this.courseAim});
            this.gv_course.Location = new Point(23, 365);
            this.gv_course.Name = "gv_course";
            this.gv_course.ReadOnly = true;
            this.gv_course.Size = new Size(900, 150);
            this.gv_course.TabIndex = 4;
            // 
            // courseName
            // 
            this.courseName.DataPropertyName = "courseName";
            this.courseName.HeaderText = "Course";
            this.courseName.Name = "courseName";
            this.courseName.Width = 180;
            // 
            // courseCode
            // 
            this.courseCode.DataPropertyName = "courseCode";
            this.courseCode.HeaderText = "Code";
            this.courseCode.Name = "courseCode";
            this.courseCode.Width = 80;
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
            this.coursePre.Width = 150;
            // 
            // courseAim
            // 
            this.courseAim.DataPropertyName = "courseAim";
            this.courseAim.HeaderText = "Aim";
            this.courseAim.Name = "courseAim";
            this.courseAim.Width = 300;
            // 
            // report_prog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(950, 535);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.lblProg);
            this.Controls.Add(this.ddl_prog);
            this.Controls.Add(this.lblTierName);
            this.Controls.Add(this.gv_prog);
            this.Controls.Add(this.lblPlos);
            this.Controls.Add(this.gv_plo);
            this.Controls.Add(this.lblCourses);
            this.Controls.Add(this.gv_course);
            this.Name = "report_prog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Program File Report";
            this.FormClosed += new FormClosedEventHandler(this.report_prog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_prog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_plo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
