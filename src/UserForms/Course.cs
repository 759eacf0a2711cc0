/*
 * Lets the user pick a tier and then one of its programmes, lists that programme's courses, and
 * adds, updates or deletes courses through CourseModel. Choosing a tier rebinds the programme
 * combo box, and any change of programme reloads the course grid through getcourses. Clicking a
 * course row fills the edit boxes; readCourse checks them and builds the CourseModel that add and
 * update send. After each successful change the boxes are cleared and the grid is reloaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Add Courses screen: the courses of one programme of a tier.
    /// </summary>
    public class Course : Form
    {
        private Label title;
        private Label lblTier;
        private ComboBox ddl_tier;
        private Label lblProg;
        private ComboBox ddl_prog;
        /// <summary>
        /// Read-only with single full-row selection, so SelectedRows[0] is the chosen course.
        /// </summary>
        private DataGridView gv_course;
        /// <summary>
        /// Hidden column holding the course key that the update and delete handlers read.
        /// </summary>
        private DataGridViewTextBoxColumn courseID;
        private DataGridViewTextBoxColumn courseName;
        private DataGridViewTextBoxColumn courseCode;
        private DataGridViewTextBoxColumn teachingHr;
        private DataGridViewTextBoxColumn coursePre;
        private DataGridViewTextBoxColumn courseAim;
        private Label lblName;
        private TextBox cName;
        private Label lblCode;
        private TextBox cCode;
        private Label lblHours;
        private TextBox cHours;
        private Label lblPre;
        private TextBox cPre;
        private Label lblAim;
        private TextBox cAim;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDelete;
        /// <summary>
        /// Not auto-sized but given a fixed 320 by 40 area, so the longer database error messages
        /// wrap onto a second line.
        /// </summary>
        private Label lblerror;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;

        public Course()
        {
            InitializeComponent();
            // BindData runs after InitializeComponent because the handlers its binding triggers
            // use the combo boxes, grid and label created there.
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

        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_tier.SelectedValue is int)
            {
                // The ProgramModel is built from the selected tier id and handed to
                // retrieveProgram as its query input.
                ProgramModel pm = new ProgramModel((int)ddl_tier.SelectedValue);
                // DisplayMember and ValueMember are set before DataSource, so any
                // SelectedIndexChanged raised by the binding already gives ddl_prog an int
                // programID.
                ddl_prog.DisplayMember = "programName";
                ddl_prog.ValueMember = "programID";
                ddl_prog.DataSource = pm.retrieveProgram(pm);
                // Binding an empty list raises no SelectedIndexChanged, so the view is refreshed here.
                getcourses();
            }
        }

        private void ddl_prog_SelectedIndexChanged(object sender, EventArgs e)
        {
            getcourses();
        }

        /// <summary>
        /// A tier with no programme leaves the grid empty.
        /// </summary>
        private void getcourses()
        {
            // Both ids go to retrieveCourse; when no programme is selected, as with an empty or
            // null list, the grid is emptied so it does not keep courses of another programme.
            if (ddl_prog.SelectedValue is int)
            {
                CourseModel cm = new CourseModel();
                cm.tierID = (int)ddl_tier.SelectedValue;
                cm.programID = (int)ddl_prog.SelectedValue;
                gv_course.DataSource = cm.retrieveCourse(cm);
            }
            else
            {
                gv_course.DataSource = null;
            }
            lblerror.Text = "";
        }

        private void gv_course_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header click, which leaves the boxes untouched.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gv_course.Rows[e.RowIndex];
                cName.Text = Convert.ToString(row.Cells["courseName"].Value);
                cCode.Text = Convert.ToString(row.Cells["courseCode"].Value);
                cHours.Text = Convert.ToString(row.Cells["teachingHr"].Value);
                cPre.Text = Convert.ToString(row.Cells["coursePre"].Value);
                cAim.Text = Convert.ToString(row.Cells["courseAim"].Value);
                lblerror.Text = "";
            }
        }

        /// <summary>
        /// Reads the course boxes; null, with the error shown, when no programme is chosen, the
        /// name is blank or the teaching hours are not a whole number.
        /// </summary>
        private CourseModel readCourse()
        {
            int hours;
            // Clearing first removes markers left by an earlier failed attempt, since each check
            // below returns at its first failure.
            errorProvider1.Clear();
            if (!(ddl_prog.SelectedValue is int))
            {
                errorProvider1.SetError(ddl_prog, "Choose a program first!");
                return null;
            }
            if (string.IsNullOrWhiteSpace(cName.Text))
            {
                this.cName.Focus();
                errorProvider1.SetError(cName, "Course name should not be left blank!");
                return null;
            }
            // TryParse accepts surrounding spaces, so " 12 " gives 12, while "3.5" or an empty box
            // fails.
            if (!int.TryParse(cHours.Text, out hours))
            {
                this.cHours.Focus();
                errorProvider1.SetError(cHours, "Teaching hours should be a whole number!");
                return null;
            }
            // tierID and programID come from the combo boxes, so the course is saved under the
            // tier and programme currently shown.
            return new CourseModel()
            {
                courseName = cName.Text,
                courseCode = cCode.Text,
                teachingHr = hours,
                coursePre = cPre.Text,
                courseAim = cAim.Text,
                tierID = (int)ddl_tier.SelectedValue,
                programID = (int)ddl_prog.SelectedValue
            };
        }

        private void clearCourse()
        {
            cName.Text = "";
            cCode.Text = "";
            cHours.Text = "";
            cPre.Text = "";
            cAim.Text = "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CourseModel cm = readCourse();
            if (cm != null)
            {
                // insertCourse returns the affected row count; below 1 the boxes stay filled for
                // another try.
                int rowAffect = CourseModel.insertCourse(cm);
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    clearCourse();
                    getcourses();
                }
            }
        }

        /// <summary>
        /// UpdateCourse rewrites the row of the instance's own courseID, taken from the selected
        /// row.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CourseModel cm = readCourse();
            // Nothing happens unless the boxes pass readCourse and a course row is selected.
            if (cm != null && gv_course.SelectedRows.Count > 0)
            {
                cm.courseID = (int)gv_course.SelectedRows[0].Cells["courseID"].Value;
                int rowAffect = cm.UpdateCourse(cm);
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                else
                {
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    clearCourse();
                    getcourses();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gv_course.SelectedRows.Count > 0)
            {
                lblerror.Text = "";
                if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    CourseModel cm = new CourseModel();
                    // Only the key is set; the rest of the model stays empty.
                    cm.courseID = (int)gv_course.SelectedRows[0].Cells["courseID"].Value;
                    int rowAffect = cm.deleteCourse(cm);
                    // The reload runs before the error check because getcourses blanks lblerror;
                    // done later, it would erase the failure message.
                    getcourses();
                    if (rowAffect < 1)
                    {
                        lblerror.Visible = true;
                        lblerror.Text = "An error occurred. Please check that this Course is not used in Select Course.";
                    }
                    clearCourse();
                }
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void Course_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        /// <summary>
        /// components holds the ErrorProvider, so disposing it also releases errorProvider1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls; the grid's columns bind by DataPropertyName to
        /// CourseModel properties and are looked up by Name in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.title = new Label();
            this.lblTier = new Label();
            this.ddl_tier = new ComboBox();
            this.lblProg = new Label();
            this.ddl_prog = new ComboBox();
            this.gv_course = new DataGridView();
            this.courseID = new DataGridViewTextBoxColumn();
            this.courseName = new DataGridViewTextBoxColumn();
            this.courseCode = new DataGridViewTextBoxColumn();
            this.teachingHr = new DataGridViewTextBoxColumn();
            this.coursePre = new DataGridViewTextBoxColumn();
            this.courseAim = new DataGridViewTextBoxColumn();
            this.lblName = new Label();
            this.cName = new TextBox();
            this.lblCode = new Label();
            this.cCode = new TextBox();
            this.lblHours = new Label();
            this.cHours = new TextBox();
            this.lblPre = new Label();
            this.cPre = new TextBox();
            this.lblAim = new Label();
            this.cAim = new TextBox();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.lblerror = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(20, 15);
            this.title.Name = "title";
            this.title.Text = "Add Courses";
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
            // gv_course
            // 
            this.gv_course.AllowUserToAddRows = false;
            this.gv_course.AutoGenerateColumns = false;
            this.gv_course.BackgroundColor = Color.WhiteSmoke;
            this.gv_course.Columns.AddRange(new DataGridViewColumn[] {
            this.courseID,
            this.courseName,
            this.courseCode,
            this.teachingHr,
            this.coursePre,
            this.courseAim});
            this.gv_course.Location = new Point(23, 95);
            this.gv_course.MultiSelect = false;
            this.gv_course.Name = "gv_course";
            this.gv_course.ReadOnly = true;
            this.gv_course.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_course.Size = new Size(760, 200);
            this.gv_course.TabIndex = 2;
            this.gv_course.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_course_CellMouseClick);
            // 
            // courseID
            // 
            this.courseID.DataPropertyName = "courseID";
            this.courseID.Name = "courseID";
            this.courseID.Visible = false;
            // 
            // courseName
            // 
            this.courseName.DataPropertyName = "courseName";
            this.courseName.HeaderText = "Course Name";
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
            this.courseAim.Width = 210;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(23, 313);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Course Name";
            // 
            // cName
            // 
            this.cName.Location = new Point(130, 310);
            this.cName.Name = "cName";
            this.cName.Size = new Size(300, 20);
            this.cName.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(23, 343);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Course Code";
            // 
            // cCode
            // 
            this.cCode.Location = new Point(130, 340);
            this.cCode.Name = "cCode";
            this.cCode.Size = new Size(300, 20);
            this.cCode.TabIndex = 4;
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new Point(23, 373);
            this.lblHours.Name = "lblHours";
            this.lblHours.Text = "Teaching Hours";
            // 
            // cHours
            // 
            this.cHours.Location = new Point(130, 370);
            this.cHours.Name = "cHours";
            this.cHours.Size = new Size(80, 20);
            this.cHours.TabIndex = 5;
            // 
            // lblPre
            // 
            this.lblPre.AutoSize = true;
            this.lblPre.Location = new Point(23, 403);
            this.lblPre.Name = "lblPre";
            this.lblPre.Text = "Prerequisites";
            // 
            // cPre
            // 
            this.cPre.Location = new Point(130, 400);
            this.cPre.Name = "cPre";
            this.cPre.Size = new Size(300, 20);
            this.cPre.TabIndex = 6;
            // 
            // lblAim
            // 
            this.lblAim.AutoSize = true;
            this.lblAim.Location = new Point(23, 433);
            this.lblAim.Name = "lblAim";
            this.lblAim.Text = "Course Aim";
            // 
            // cAim
            // 
            this.cAim.Location = new Point(130, 430);
            this.cAim.Multiline = true;
            this.cAim.Name = "cAim";
            this.cAim.Size = new Size(300, 50);
            this.cAim.TabIndex = 7;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.RoyalBlue;
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(470, 310);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(91, 33);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.RoyalBlue;
            this.btnUpdate.ForeColor = Color.White;
            this.btnUpdate.Location = new Point(575, 310);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(91, 33);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.RoyalBlue;
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(680, 310);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 33);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // lblerror
            // 
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(470, 360);
            this.lblerror.Name = "lblerror";
            this.lblerror.Size = new Size(320, 40);
            this.lblerror.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Course
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(810, 500);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.lblProg);
            this.Controls.Add(this.ddl_prog);
            this.Controls.Add(this.gv_course);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.cCode);
            this.Controls.Add(this.lblHours);
            this.Controls.Add(this.cHours);
            this.Controls.Add(this.lblPre);
            this.Controls.Add(this.cPre);
            this.Controls.Add(this.lblAim);
            this.Controls.Add(this.cAim);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblerror);
            this.Name = "Course";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Add Courses";
            this.FormClosed += new FormClosedEventHandler(this.Course_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_course)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
