/*
 * Links a course to a domain, a focus group and some focus areas, and lists those links in a grid.
 * The combo boxes cascade through their SelectedIndexChanged handlers: the course fills the
 * domains of its tier, the domain fills the focus groups and the grid, and the group fills the
 * area checklist. The handlers cast the combos' SelectedValue to int, so they rely on the combos
 * above them already holding an int. Clicking a grid row loads that link into the group and area
 * controls. Save, Update and Delete then write through ManagecourseModel and reload the grid
 * through getlinks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Select Course screen: links a course to a domain of its tier, one focus group of that domain
    /// and some of the group's focus areas. The "CLOs" column opens the outcomes of a link.
    /// </summary>
    public class Managecourse : Form
    {
        private Label title;
        private Label lblCourse;
        private ComboBox ddl_course;
        private Label lblDom;
        private ComboBox ddl_dom;
        private Label lblFg;
        private ComboBox ddl_fg;
        private Label lblArea;
        private CheckedListBox chk_area;
        private Button btnSave;
        private Button btnUpdate;
        private Button btnDelete;
        /// <summary>
        /// Grid of the existing links; its hidden mcID and focusgroupID columns are read by name in
        /// the click and button handlers.
        /// </summary>
        private DataGridView gv_mc;
        private DataGridViewTextBoxColumn mcID;
        private DataGridViewTextBoxColumn focusgroupID;
        private DataGridViewTextBoxColumn domainName;
        private DataGridViewTextBoxColumn focusgroupName;
        private DataGridViewTextBoxColumn areaName;
        private DataGridViewButtonColumn clos;
        private Label lblerror;
        /// <summary>
        /// Marks the focus group or area control that fails the checks in readAreas.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Owns errorProvider1, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Managecourse()
        {
            // The controls must exist before BindData, because binding raises the handlers that
            // fill the other controls.
            InitializeComponent();
            BindData();
        }

        /// <summary>
        /// ValueMember is set before each data source, so the SelectedIndexChanged that binding
        /// raises already reads an id and fills the next list down.
        /// </summary>
        public void BindData()
        {
            CourseModel cm = new CourseModel();
            ddl_course.DisplayMember = "courseName";
            ddl_course.ValueMember = "courseID";
            // Binding the courses raises the course handler, which fills the domains; that in turn
            // fills the groups and the grid, so the whole form is loaded from this one line.
            ddl_course.DataSource = cm.retrieveCourse_withoutier();
        }

        /// <summary>
        /// Shows each course with its programme's name, as two programmes may hold courses of the
        /// same name.
        /// </summary>
        private void ddl_course_Format(object sender, ListControlConvertEventArgs e)
        {
            CourseModel c = e.ListItem as CourseModel;
            // Items of any other type keep their default text.
            if (c != null)
                e.Value = c.courseName + " - " + c.programName;
        }

        private void ddl_course_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a list is being bound or is empty, SelectedValue may not be an int yet; the
            // check skips those passes.
            if (ddl_course.SelectedValue is int)
            {
                CourseModel cm = new CourseModel();
                DomainModel dm = new DomainModel();
                // Only domains of the course's tier are offered.
                dm.tierID = cm.retrieveCoureTier((int)ddl_course.SelectedValue);
                ddl_dom.DisplayMember = "domainName";
                ddl_dom.ValueMember = "domainID";
                ddl_dom.DataSource = dm.retrieveDomainTier(dm);
            }
        }

        private void ddl_dom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_dom.SelectedValue is int)
            {
                FocusGroup fg = new FocusGroup();
                fg.domainID = (int)ddl_dom.SelectedValue;
                // Clearing the areas first keeps the previous group's areas from showing if the
                // new group list does not raise a change.
                chk_area.DataSource = null;
                ddl_fg.DisplayMember = "focusName";
                ddl_fg.ValueMember = "focusgroupID";
                ddl_fg.DataSource = fg.retrieveFGDomain(fg);
                // getlinks can cast both values because the domain list is only bound after the
                // course check passed.
                getlinks();
            }
        }

        private void ddl_fg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_fg.SelectedValue is int)
            {
                FocusArea fa = new FocusArea();
                fa.focusgroupID = (int)ddl_fg.SelectedValue;
                // No handler listens to chk_area, so setting the members after the data source
                // does no harm here.
                chk_area.DataSource = fa.retrieveFocusArea(fa);
                chk_area.DisplayMember = "focusareaName";
                chk_area.ValueMember = "focusareaID";
            }
        }

        /// <summary>
        /// The links of the chosen course in the chosen domain, with their numbered areas.
        /// </summary>
        private void getlinks()
        {
            ManagecourseModel mc = new ManagecourseModel();
            mc.courseID = (int)ddl_course.SelectedValue;
            mc.domainID = (int)ddl_dom.SelectedValue;
            // Any old error text is cleared, because the grid now shows the current state.
            gv_mc.DataSource = mc.Retrivedata();
            lblerror.Text = "";
        }

        /// <summary>
        /// Shows the clicked link's focus group and ticks its areas.
        /// </summary>
        private void gv_mc_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gv_mc.Rows[e.RowIndex];
                // When the group changes, this raises ddl_fg_SelectedIndexChanged, which rebinds
                // chk_area before the ticking loop runs. When the group is the same, no event
                // fires and the list already holds that group's areas.
                ddl_fg.SelectedValue = row.Cells["focusgroupID"].Value;
                manageCoFocusarea mco = new manageCoFocusarea();
                List<manageCoFocusarea> areas = mco.Retriveareas_list((int)row.Cells["mcID"].Value);
                for (int i = 0; i < chk_area.Items.Count; i++)
                {
                    FocusArea item = chk_area.Items[i] as FocusArea;
                    // Each area is ticked only if its id appears in the link's stored areas. For
                    // example, with stored ids {3, 5}, the items 3 and 5 are ticked and all others
                    // are unticked.
                    chk_area.SetItemChecked(i, areas.Any(a => a.focusareaID == item.focusareaID));
                }
                lblerror.Text = "";
            }
        }

        /// <summary>
        /// Only the "CLOs" button column opens the dialog; a header row has RowIndex -1.
        /// </summary>
        private void gv_mc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gv_mc.Columns["clos"].Index && e.RowIndex >= 0)
            {
                int mc = (int)gv_mc.Rows[e.RowIndex].Cells["mcID"].Value;
                ManageClo c = new ManageClo(mc, (int)ddl_course.SelectedValue, (int)ddl_dom.SelectedValue);
                c.ShowDialog();
            }
        }

        /// <summary>
        /// The ticked areas; null, with the error shown, when no group is chosen or nothing is
        /// ticked.
        /// </summary>
        private List<FocusArea> readAreas()
        {
            // Marks left by an earlier attempt are removed before the checks run again.
            errorProvider1.Clear();
            if (!(ddl_fg.SelectedValue is int))
            {
                errorProvider1.SetError(ddl_fg, "Choose a focus group first!");
                return null;
            }
            // The cast expects the FocusArea items bound in ddl_fg_SelectedIndexChanged.
            List<FocusArea> areas = chk_area.CheckedItems.Cast<FocusArea>().ToList();
            if (areas.Count == 0)
            {
                errorProvider1.SetError(chk_area, "Choose at least one focus area!");
                return null;
            }
            return areas;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<FocusArea> areas = readAreas();
            if (areas != null)
            {
                ManagecourseModel mc = new ManagecourseModel((int)ddl_course.SelectedValue, (int)ddl_dom.SelectedValue, (int)ddl_fg.SelectedValue);
                int id = ManagecourseModel.insertManagecr(mc);
                // The link must be inserted first, because its new id keys the area rows. The ||
                // operator skips the area insert when id is below 1.
                if (id < 1 || ManagecourseModel.insertMarea(areas, id) < 0)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    getlinks();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            List<FocusArea> areas = readAreas();
            // With MultiSelect off, there is at most one selected row. When no row is selected,
            // nothing happens and no message is shown.
            if (areas != null && gv_mc.SelectedRows.Count > 0)
            {
                ManagecourseModel mc = new ManagecourseModel((int)ddl_course.SelectedValue, (int)ddl_dom.SelectedValue, (int)ddl_fg.SelectedValue);
                mc.mcID = (int)gv_mc.SelectedRows[0].Cells["mcID"].Value;
                if (mc.Updatemc(mc, areas) < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                else
                {
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    getlinks();
                }
            }
        }

        /// <summary>
        /// deletemc gives -2 while the link still has CLOs, and deletes nothing then.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gv_mc.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ManagecourseModel mc = new ManagecourseModel();
                    mc.mcID = (int)gv_mc.SelectedRows[0].Cells["mcID"].Value;
                    int rowAffect = mc.deletemc(mc);
                    // The grid is reloaded before the message is set, so it shows the result
                    // whether or not the delete worked.
                    getlinks();
                    // The label is shown only when the delete fails: -2 gives the CLO message, and
                    // any other value below 1 gives the general message.
                    lblerror.Visible = rowAffect < 1;
                    if (rowAffect == -2)
                        lblerror.Text = "An error occurred. Please delete the CLOs of this course link first.";
                    else if (rowAffect < 1)
                        lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void Managecourse_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The count check stops the index from failing when no form is left open.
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
        /// AutoGenerateColumns is off, so the grid shows only the six columns below, each filled
        /// through its DataPropertyName. The clos column has no data property; its button text
        /// comes from UseColumnTextForButtonValue. CheckOnClick ticks an area with a single click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.title = new Label();
            this.lblCourse = new Label();
            this.ddl_course = new ComboBox();
            this.lblDom = new Label();
            this.ddl_dom = new ComboBox();
            this.lblFg = new Label();
            this.ddl_fg = new ComboBox();
            this.lblArea = new Label();
            this.chk_area = new CheckedListBox();
            this.btnSave = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.gv_mc = new DataGridView();
            this.mcID = new DataGridViewTextBoxColumn();
            this.focusgroupID = new DataGridViewTextBoxColumn();
            this.domainName = new DataGridViewTextBoxColumn();
            this.focusgroupName = new DataGridViewTextBoxColumn();
            this.areaName = new DataGridViewTextBoxColumn();
            this.clos = new DataGridViewButtonColumn();
            this.lblerror = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_mc)).BeginInit();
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
            this.title.Text = "Select Course";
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
            this.ddl_course.Location = new Point(110, 60);
            this.ddl_course.Name = "ddl_course";
            this.ddl_course.Size = new Size(300, 21);
            this.ddl_course.TabIndex = 0;
            this.ddl_course.Format += new ListControlConvertEventHandler(this.ddl_course_Format);
            this.ddl_course.SelectedIndexChanged += new EventHandler(this.ddl_course_SelectedIndexChanged);
            // 
            // lblDom
            // 
            this.lblDom.AutoSize = true;
            this.lblDom.Location = new Point(23, 93);
            this.lblDom.Name = "lblDom";
            this.lblDom.Text = "Domain";
            // 
            // ddl_dom
            // 
            this.ddl_dom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_dom.Location = new Point(110, 90);
            this.ddl_dom.Name = "ddl_dom";
            this.ddl_dom.Size = new Size(300, 21);
            this.ddl_dom.TabIndex = 1;
            this.ddl_dom.SelectedIndexChanged += new EventHandler(this.ddl_dom_SelectedIndexChanged);
            // 
            // lblFg
            // 
            this.lblFg.AutoSize = true;
            this.lblFg.Location = new Point(23, 123);
            this.lblFg.Name = "lblFg";
            this.lblFg.Text = "Focus Group";
            // 
            // ddl_fg
            // 
            this.ddl_fg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_fg.Location = new Point(110, 120);
            this.ddl_fg.Name = "ddl_fg";
            this.ddl_fg.Size = new Size(300, 21);
            this.ddl_fg.TabIndex = 2;
            this.ddl_fg.SelectedIndexChanged += new EventHandler(this.ddl_fg_SelectedIndexChanged);
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new Point(23, 153);
            this.lblArea.Name = "lblArea";
            this.lblArea.Text = "Focus Areas";
            // 
            // chk_area
            // 
            this.chk_area.CheckOnClick = true;
            this.chk_area.Location = new Point(110, 150);
            this.chk_area.Name = "chk_area";
            this.chk_area.Size = new Size(300, 124);
            this.chk_area.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.RoyalBlue;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(110, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(91, 33);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.RoyalBlue;
            this.btnUpdate.ForeColor = Color.White;
            this.btnUpdate.Location = new Point(215, 285);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(91, 33);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.RoyalBlue;
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(320, 285);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 33);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // gv_mc
            // 
            this.gv_mc.AllowUserToAddRows = false;
            this.gv_mc.AutoGenerateColumns = false;
            this.gv_mc.RowTemplate.Height = 48;
            this.gv_mc.BackgroundColor = Color.WhiteSmoke;
            this.gv_mc.Columns.AddRange(new DataGridViewColumn[] {
            this.mcID,
            this.focusgroupID,
            this.domainName,
            this.focusgroupName,
            this.areaName,
            this.clos});
            this.gv_mc.Location = new Point(440, 60);
            this.gv_mc.MultiSelect = false;
            this.gv_mc.Name = "gv_mc";
            this.gv_mc.ReadOnly = true;
            this.gv_mc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_mc.Size = new Size(620, 260);
            this.gv_mc.TabIndex = 7;
            this.gv_mc.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_mc_CellMouseClick);
            this.gv_mc.CellContentClick += new DataGridViewCellEventHandler(this.gv_mc_CellContentClick);
            // 
            // mcID
            // 
            this.mcID.DataPropertyName = "mcID";
            this.mcID.Name = "mcID";
            this.mcID.Visible = false;
            // 
            // focusgroupID
            // 
            this.focusgroupID.DataPropertyName = "focusgroupID";
            this.focusgroupID.Name = "focusgroupID";
            this.focusgroupID.Visible = false;
            // 
            // domainName
            // 
            this.domainName.DataPropertyName = "domainName";
            this.domainName.HeaderText = "Domain";
            this.domainName.Name = "domainName";
            this.domainName.Width = 120;
            // 
            // focusgroupName
            // 
            this.focusgroupName.DataPropertyName = "focusgroupName";
            this.focusgroupName.HeaderText = "Focus Group";
            this.focusgroupName.Name = "focusgroupName";
            this.focusgroupName.Width = 130;
            // 
            // areaName
            // 
            this.areaName.DataPropertyName = "areaName";
            this.areaName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.areaName.HeaderText = "Focus Areas";
            this.areaName.Name = "areaName";
            this.areaName.Width = 220;
            // 
            // clos
            // 
            this.clos.HeaderText = "CLOs";
            this.clos.Name = "clos";
            this.clos.Text = "CLOs";
            this.clos.UseColumnTextForButtonValue = true;
            this.clos.Width = 80;
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(440, 335);
            this.lblerror.Name = "lblerror";
            this.lblerror.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Managecourse
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1090, 370);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.ddl_course);
            this.Controls.Add(this.lblDom);
            this.Controls.Add(this.ddl_dom);
            this.Controls.Add(this.lblFg);
            this.Controls.Add(this.ddl_fg);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.chk_area);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gv_mc);
            this.Controls.Add(this.lblerror);
            this.Name = "Managecourse";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Course";
            this.FormClosed += new FormClosedEventHandler(this.Managecourse_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_mc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
