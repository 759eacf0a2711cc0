/*
 * Edits the CLOs of one course link, identified by the mcID kept from the constructor. The
 * constructor fills the course and domain labels, the LOA list for the domain, the PLO list for
 * the course's programme, and then the grid. Picking an LOA reloads the verb list. Clicking a row
 * copies its values into the editing boxes. Add and Update go through readClo, which checks the
 * input and builds a CLOModel. A model call returning below 1 counts as failure, and on success
 * the boxes are cleared and the grid reloaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// The course learning outcomes (CLOs) of one course link, opened from the "CLOs" column of
    /// the Select Course screen. Each CLO names a level of the link's domain, one of its verbs and
    /// a PLO of the course's programme.
    /// </summary>
    public class ManageClo : Form
    {
        /// <summary>
        /// The link id that every read and insert is scoped to; it is set once in the constructor.
        /// </summary>
        private int mcID;
        private Label lblCourse;
        private Label lblDomain;
        private DataGridView gv_clo;
        /// <summary>
        /// The hidden id columns carry the ids used by row clicks, Update and Delete, which find
        /// them by the Name strings used in the code.
        /// </summary>
        private DataGridViewTextBoxColumn CloID;
        private DataGridViewTextBoxColumn loaID;
        private DataGridViewTextBoxColumn verbID;
        private DataGridViewTextBoxColumn ploID;
        private DataGridViewTextBoxColumn serialClo;
        private DataGridViewTextBoxColumn CloName;
        private DataGridViewTextBoxColumn loaName;
        private DataGridViewTextBoxColumn verbName;
        private DataGridViewTextBoxColumn PloName;
        private DataGridViewTextBoxColumn Assesment;
        private Label lblLoa;
        private ComboBox ddl_loa;
        private Label lblVerb;
        private ComboBox ddl_verb;
        private Label lblPlo;
        private ComboBox ddl_plo;
        private Label lblClo;
        private TextBox cloName;
        private Label lblAssesment;
        private TextBox assesment;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDelete;
        private Label lblerror;
        /// <summary>
        /// Marks the control that failed the first check; readClo clears old marks on each call.
        /// </summary>
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;

        public ManageClo(int mcID, int courseID, int domainID)
        {
            InitializeComponent();
            this.mcID = mcID;

            CLOModel cm = new CLOModel();
            cm.CourseID = courseID;
            cm.domainID = domainID;
            // The returned course supplies the names for the label and the programID that selects
            // the PLOs.
            CLOModel course = cm.retrieveCourse(cm);
            lblCourse.Text = course.courseName + " - " + course.programName;
            lblDomain.Text = cm.retrieveDomain(cm);

            ddl_loa.DisplayMember = "loaName";
            ddl_loa.ValueMember = "loaID";
            // Binding the LOAs raises ddl_loa_SelectedIndexChanged for the first LOA, so the verb
            // list is filled before the user acts.
            ddl_loa.DataSource = new LoaModel().retrievefoarealoa(domainID);
            ddl_plo.DisplayMember = "PloName";
            ddl_plo.ValueMember = "PloID";
            ddl_plo.DataSource = new PLOModel().retrieveplo(course.programID);
            getclos();
        }

        private void getclos()
        {
            CLOModel cm = new CLOModel();
            gv_clo.DataSource = cm.retrieveclo(mcID);
        }

        private void ddl_loa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an empty LOA list there is no int selection, and the verb list keeps its
            // previous items.
            if (ddl_loa.SelectedValue is int)
            {
                CLOModel cm = new CLOModel();
                ddl_verb.DisplayMember = "verbName";
                ddl_verb.ValueMember = "verbID";
                // Rebinding replaces the verb selection each time the LOA changes.
                ddl_verb.DataSource = cm.retrieveVerb((int)ddl_loa.SelectedValue);
            }
        }

        private void gv_clo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gv_clo.Rows[e.RowIndex];
                cloName.Text = Convert.ToString(row.Cells["CloName"].Value);
                assesment.Text = Convert.ToString(row.Cells["Assesment"].Value);
                // The LOA is set first because that rebinds the verbs for it; only then can the
                // row's verb id be selected in the new list.
                ddl_loa.SelectedValue = row.Cells["loaID"].Value;
                ddl_verb.SelectedValue = row.Cells["verbID"].Value;
                ddl_plo.SelectedValue = row.Cells["ploID"].Value;
                lblerror.Text = "";
            }
        }

        /// <summary>
        /// Reads the CLO boxes; null, with the error shown, when a list has no choice or the CLO
        /// is blank.
        /// </summary>
        private CLOModel readClo()
        {
            errorProvider1.Clear();
            // The lists are checked in order, and only the first one without a choice gets the
            // error mark.
            ComboBox[] lists = { ddl_loa, ddl_verb, ddl_plo };
            foreach (ComboBox list in lists)
            {
                if (!(list.SelectedValue is int))
                {
                    errorProvider1.SetError(list, "Please choose from the list!");
                    return null;
                }
            }
            // Only the CLO text is required; the assessment may be blank.
            if (string.IsNullOrWhiteSpace(cloName.Text))
            {
                this.cloName.Focus();
                errorProvider1.SetError(cloName, "CLO should not be left blank!");
                return null;
            }
            // CloID is left unset here; btnUpdate_Click takes it from the selected row.
            return new CLOModel()
            {
                mcID = mcID,
                CloName = cloName.Text,
                Assesment = assesment.Text,
                loaID = (int)ddl_loa.SelectedValue,
                verbID = (int)ddl_verb.SelectedValue,
                ploID = (int)ddl_plo.SelectedValue
            };
        }

        private void done()
        {
            lblerror.Visible = false;
            MessageBox.Show("Data saved successfully!", "Confirmation");
            cloName.Text = "";
            assesment.Text = "";
            getclos();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CLOModel cm = readClo();
            if (cm != null)
            {
                // On failure the error label shows and the boxes keep their text so the user can
                // try again.
                if (CLOModel.insertClo(cm) < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                    done();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CLOModel cm = readClo();
            // With MultiSelect off, SelectedRows[0] is the single selected row; without valid
            // input or a selection, nothing happens.
            if (cm != null && gv_clo.SelectedRows.Count > 0)
            {
                // The id comes from the selected row, while the other values come from the boxes.
                cm.CloID = (int)gv_clo.SelectedRows[0].Cells["CloID"].Value;
                if (cm.UpdateClo(cm) < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                else
                    done();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gv_clo.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    CLOModel cm = new CLOModel();
                    cm.CloID = (int)gv_clo.SelectedRows[0].Cells["CloID"].Value;
                    // On failure the error label shows, but in both cases the boxes are cleared
                    // and the grid reloaded, and no confirmation appears.
                    if (cm.deleteClo(cm) < 1)
                    {
                        lblerror.Visible = true;
                        lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                    }
                    cloName.Text = "";
                    assesment.Text = "";
                    getclos();
                }
            }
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
        /// The ErrorProvider is created inside components, so Dispose releases it with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCourse = new Label();
            this.lblDomain = new Label();
            this.gv_clo = new DataGridView();
            this.CloID = new DataGridViewTextBoxColumn();
            this.loaID = new DataGridViewTextBoxColumn();
            this.verbID = new DataGridViewTextBoxColumn();
            this.ploID = new DataGridViewTextBoxColumn();
            this.serialClo = new DataGridViewTextBoxColumn();
            this.CloName = new DataGridViewTextBoxColumn();
            this.loaName = new DataGridViewTextBoxColumn();
            this.verbName = new DataGridViewTextBoxColumn();
            this.PloName = new DataGridViewTextBoxColumn();
            this.Assesment = new DataGridViewTextBoxColumn();
            this.lblLoa = new Label();
            this.ddl_loa = new ComboBox();
            this.lblVerb = new Label();
            this.ddl_verb = new ComboBox();
            this.lblPlo = new Label();
            this.ddl_plo = new ComboBox();
            this.lblClo = new Label();
            this.cloName = new TextBox();
            this.lblAssesment = new Label();
            this.assesment = new TextBox();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.lblerror = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_clo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCourse.ForeColor = Color.FromArgb(37, 52, 73);
            this.lblCourse.Location = new Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDomain.ForeColor = Color.RoyalBlue;
            this.lblDomain.Location = new Point(20, 45);
            this.lblDomain.Name = "lblDomain";
            // 
            // gv_clo
            // 
            this.gv_clo.AllowUserToAddRows = false;
            this.gv_clo.AutoGenerateColumns = false;
            this.gv_clo.BackgroundColor = Color.WhiteSmoke;
            this.gv_clo.Columns.AddRange(new DataGridViewColumn[] {
            this.CloID,
            this.loaID,
            this.verbID,
            this.ploID,
            this.serialClo,
            this.CloName,
            this.loaName,
            this.verbName,
            this.PloName,
            this.Assesment});
            this.gv_clo.Location = new Point(20, 80);
            this.gv_clo.MultiSelect = false;
            this.gv_clo.Name = "gv_clo";
            this.gv_clo.ReadOnly = true;
            this.gv_clo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_clo.Size = new Size(800, 200);
            this.gv_clo.TabIndex = 0;
            this.gv_clo.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_clo_CellMouseClick);
            // 
            // CloID
            // 
            this.CloID.DataPropertyName = "CloID";
            this.CloID.Name = "CloID";
            this.CloID.Visible = false;
            // 
            // loaID
            // 
            this.loaID.DataPropertyName = "loaID";
            this.loaID.Name = "loaID";
            this.loaID.Visible = false;
            // 
            // verbID
            // 
            this.verbID.DataPropertyName = "verbID";
            this.verbID.Name = "verbID";
            this.verbID.Visible = false;
            // 
            // ploID
            // 
            this.ploID.DataPropertyName = "ploID";
            this.ploID.Name = "ploID";
            this.ploID.Visible = false;
            // 
            // serialClo
            // 
            this.serialClo.DataPropertyName = "serialClo";
            this.serialClo.HeaderText = "Serial";
            this.serialClo.Name = "serialClo";
            this.serialClo.Width = 50;
            // 
            // CloName
            // 
            this.CloName.DataPropertyName = "CloName";
            this.CloName.HeaderText = "CLO";
            this.CloName.Name = "CloName";
            this.CloName.Width = 220;
            // 
            // loaName
            // 
            this.loaName.DataPropertyName = "loaName";
            this.loaName.HeaderText = "LOA";
            this.loaName.Name = "loaName";
            // 
            // verbName
            // 
            this.verbName.DataPropertyName = "verbName";
            this.verbName.HeaderText = "Verb";
            this.verbName.Name = "verbName";
            // 
            // PloName
            // 
            this.PloName.DataPropertyName = "PloName";
            this.PloName.HeaderText = "PLO";
            this.PloName.Name = "PloName";
            this.PloName.Width = 150;
            // 
            // Assesment
            // 
            this.Assesment.DataPropertyName = "Assesment";
            this.Assesment.HeaderText = "Assessment";
            this.Assesment.Name = "Assesment";
            // 
            // lblLoa
            // 
            this.lblLoa.AutoSize = true;
            this.lblLoa.Location = new Point(20, 298);
            this.lblLoa.Name = "lblLoa";
            this.lblLoa.Text = "LOA";
            // 
            // ddl_loa
            // 
            this.ddl_loa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_loa.Location = new Point(110, 295);
            this.ddl_loa.Name = "ddl_loa";
            this.ddl_loa.Size = new Size(250, 21);
            this.ddl_loa.TabIndex = 1;
            this.ddl_loa.SelectedIndexChanged += new EventHandler(this.ddl_loa_SelectedIndexChanged);
            // 
            // lblVerb
            // 
            this.lblVerb.AutoSize = true;
            this.lblVerb.Location = new Point(20, 328);
            this.lblVerb.Name = "lblVerb";
            this.lblVerb.Text = "Verb";
            // 
            // ddl_verb
            // 
            this.ddl_verb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_verb.Location = new Point(110, 325);
            this.ddl_verb.Name = "ddl_verb";
            this.ddl_verb.Size = new Size(250, 21);
            this.ddl_verb.TabIndex = 2;
            // 
            // lblPlo
            // 
            this.lblPlo.AutoSize = true;
            this.lblPlo.Location = new Point(20, 358);
            this.lblPlo.Name = "lblPlo";
            this.lblPlo.Text = "PLO";
            // 
            // ddl_plo
            // 
            this.ddl_plo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_plo.Location = new Point(110, 355);
            this.ddl_plo.Name = "ddl_plo";
            this.ddl_plo.Size = new Size(250, 21);
            this.ddl_plo.TabIndex = 3;
            // 
            // lblClo
            // 
            this.lblClo.AutoSize = true;
            this.lblClo.Location = new Point(400, 298);
            this.lblClo.Name = "lblClo";
            this.lblClo.Text = "CLO";
            // 
            // cloName
            // 
            this.cloName.Location = new Point(490, 295);
            this.cloName.Multiline = true;
            this.cloName.Name = "cloName";
            this.cloName.Size = new Size(330, 50);
            this.cloName.TabIndex = 4;
            // 
            // lblAssesment
            // 
            this.lblAssesment.AutoSize = true;
            this.lblAssesment.Location = new Point(400, 358);
            this.lblAssesment.Name = "lblAssesment";
            this.lblAssesment.Text = "Assessment";
            // 
            // assesment
            // 
            this.assesment.Location = new Point(490, 355);
            this.assesment.Name = "assesment";
            this.assesment.Size = new Size(330, 20);
            this.assesment.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.RoyalBlue;
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(490, 390);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(91, 33);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.RoyalBlue;
            this.btnUpdate.ForeColor = Color.White;
            this.btnUpdate.Location = new Point(595, 390);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(91, 33);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.RoyalBlue;
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(700, 390);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 33);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(20, 400);
            this.lblerror.Name = "lblerror";
            this.lblerror.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ManageClo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(840, 440);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.lblDomain);
            this.Controls.Add(this.gv_clo);
            this.Controls.Add(this.lblLoa);
            this.Controls.Add(this.ddl_loa);
            this.Controls.Add(this.lblVerb);
            this.Controls.Add(this.ddl_verb);
            this.Controls.Add(this.lblPlo);
            this.Controls.Add(this.ddl_plo);
            this.Controls.Add(this.lblClo);
            this.Controls.Add(this.cloName);
            this.Controls.Add(this.lblAssesment);
            this.Controls.Add(this.assesment);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblerror);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ManageClo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Course Learning Outcomes";
            ((System.ComponentModel.ISupportInitialize)(this.gv_clo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
