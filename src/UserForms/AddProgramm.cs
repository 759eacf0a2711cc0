/*
 * Lets the user pick a tier, list its programmes, and edit both the programmes and the PLOs of a
 * chosen programme through two grid-and-form panels. Choosing a tier reloads the programme grid
 * and hides the PLO grid. Clicking a programme row fills the programme boxes and shows that
 * programme's PLOs, and clicking a PLO row fills the PLO boxes. Add, update and delete go through
 * ProgramModel and PLOModel, then reload the grid they changed so it matches the database. Input
 * problems are marked beside the control by errorProvider1, while database failures are written to
 * lblerror.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Programs screen: the programmes of a tier, and the outcomes (PLOs) of the selected programme.
    /// </summary>
    public class AddProgramm : Form
    {
        private Label title;
        private Label lblTier;
        /// <summary>
        /// Once binding is done, its SelectedValue is the tierID of the chosen tier; readProgram
        /// and btnDelete_Click cast it to int.
        /// </summary>
        private ComboBox ddl_tier;
        /// <summary>
        /// Read-only with single full-row selection, so SelectedRows holds at most one row and the
        /// handlers take index 0 as the chosen programme.
        /// </summary>
        private DataGridView gv_program;
        /// <summary>
        /// Hidden column carrying the programme key; handlers read it by the name programID and
        /// cast the value to int.
        /// </summary>
        private DataGridViewTextBoxColumn programID;
        private DataGridViewTextBoxColumn programName;
        private DataGridViewTextBoxColumn progCode;
        private DataGridViewTextBoxColumn Spec;
        private DataGridViewTextBoxColumn progAim;
        private Label lblName;
        private TextBox pName;
        private Label lblCode;
        private TextBox pCode;
        private Label lblSpec;
        private TextBox pSpec;
        private Label lblAim;
        private TextBox pAim;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDelete;
        private Label lblPlo;
        /// <summary>
        /// Holds the PLOs of the programme last clicked in gv_program; it is emptied and hidden
        /// whenever the programme list is reloaded.
        /// </summary>
        private DataGridView gv_plo;
        private DataGridViewTextBoxColumn PloID;
        private DataGridViewTextBoxColumn serialPlo;
        private DataGridViewTextBoxColumn PloName;
        private Label lblSerial;
        private TextBox ploSerial;
        private Label lblPloName;
        private TextBox ploName;
        private Button btn_addPlo;
        private Button btn_updatePlo;
        private Button btn_delPlo;
        /// <summary>
        /// Shows database failures; hidden at start and hidden again after a successful add or
        /// update.
        /// </summary>
        private Label lblerror;
        /// <summary>
        /// Marks the input control at fault; each read method sets or clears only the markers it
        /// checks.
        /// </summary>
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;

        public AddProgramm()
        {
            InitializeComponent();
            // BindData runs after InitializeComponent because the handlers its binding triggers
            // use the grids and labels created there.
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
        /// The PLO grid is emptied and hidden because its rows belonged to a programme of the
        /// previous list.
        /// </summary>
        private void getprograms(int tier)
        {
            ProgramModel pm = new ProgramModel();
            gv_program.DataSource = pm.retrieveprogramm(tier);
            gv_plo.DataSource = null;
            gv_plo.Visible = false;
        }

        private void getplos(int prog)
        {
            PLOModel pm = new PLOModel();
            gv_plo.DataSource = pm.retrievePlos(prog);
            gv_plo.Visible = true;
        }

        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, as with an empty tier list or a null
            // one from retrieveTier, so only an int id reloads the programmes.
            if (ddl_tier.SelectedValue is int)
            {
                getprograms((int)ddl_tier.SelectedValue);
                lblerror.Text = "";
            }
        }

        /// <summary>
        /// Fills the programme boxes from the clicked row and lists that programme's PLOs.
        /// </summary>
        private void gv_program_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header gives RowIndex -1, which is skipped.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gv_program.Rows[e.RowIndex];
                // Convert.ToString turns a null cell into an empty string, so a missing value
                // clears the box instead of failing.
                pName.Text = Convert.ToString(row.Cells["programName"].Value);
                pCode.Text = Convert.ToString(row.Cells["progCode"].Value);
                pSpec.Text = Convert.ToString(row.Cells["Spec"].Value);
                pAim.Text = Convert.ToString(row.Cells["progAim"].Value);
                // The hidden programID cell supplies the key used to load this programme's PLOs.
                getplos((int)row.Cells["programID"].Value);
                lblerror.Text = "";
            }
        }

        private void gv_plo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gv_plo.Rows[e.RowIndex];
                ploSerial.Text = Convert.ToString(row.Cells["serialPlo"].Value);
                ploName.Text = Convert.ToString(row.Cells["PloName"].Value);
            }
        }

        /// <summary>
        /// Reads the programme boxes; null, with the error shown, when the name is blank.
        /// </summary>
        private ProgramModel readProgram()
        {
            if (string.IsNullOrWhiteSpace(pName.Text))
            {
                this.pName.Focus();
                errorProvider1.SetError(pName, "Program name should not be left blank!");
                return null;
            }
            errorProvider1.SetError(pName, "");
            // tierID comes from the current tier selection, so a programme is saved under the tier
            // shown in the combo box.
            return new ProgramModel()
            {
                programName = pName.Text,
                progCode = pCode.Text,
                Spec = pSpec.Text,
                progAim = pAim.Text,
                tierID = (int)ddl_tier.SelectedValue
            };
        }

        private void clearProgram()
        {
            pName.Text = "";
            pCode.Text = "";
            pSpec.Text = "";
            pAim.Text = "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ProgramModel pm = readProgram();
            if (pm != null)
            {
                // insertProg returns the affected row count; anything below 1 counts as failure
                // and the boxes stay filled so the user can try again.
                int rowAffect = ProgramModel.insertProg(pm);
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    clearProgram();
                    getprograms(pm.tierID);
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ProgramModel pm = readProgram();
            // Without a selected programme row the click does nothing and shows no message.
            if (pm != null && gv_program.SelectedRows.Count > 0)
            {
                // The key comes from the selected row, while the other values come from the boxes,
                // which the user may have edited after clicking the row.
                pm.programID = (int)gv_program.SelectedRows[0].Cells["programID"].Value;
                int rowAffect = pm.Updateprogram(pm);
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    clearProgram();
                    getprograms(pm.tierID);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gv_program.SelectedRows.Count > 0)
            {
                lblerror.Text = "";
                // The tier is read before the dialog, and the grid is reloaded for it whether or
                // not the delete succeeded, so the list matches the database afterwards.
                int tier = (int)ddl_tier.SelectedValue;
                if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ProgramModel pm = new ProgramModel();
                    pm.programID = (int)gv_program.SelectedRows[0].Cells["programID"].Value;
                    int rowAffect = pm.deleteProg(pm);
                    if (rowAffect < 1)
                    {
                        lblerror.Visible = true;
                        lblerror.Text = "An error occurred. Please check that this Program is not used in Courses or PLOs.";
                    }
                    clearProgram();
                    getprograms(tier);
                }
            }
        }

        /// <summary>
        /// Reads the PLO boxes for the programme selected in gv_program; null, with the error
        /// shown, when the name is blank or no programme is selected.
        /// </summary>
        private PLOModel readPlo()
        {
            // The programme check comes first, so a PLO is only built when there is a programID
            // for it to belong to.
            if (gv_program.SelectedRows.Count == 0)
            {
                errorProvider1.SetError(gv_program, "Choose a program first!");
                return null;
            }
            errorProvider1.SetError(gv_program, "");
            if (string.IsNullOrWhiteSpace(ploName.Text))
            {
                this.ploName.Focus();
                errorProvider1.SetError(ploName, "PLO name should not be left blank!");
                return null;
            }
            errorProvider1.SetError(ploName, "");
            // programID comes from the selected programme row, not from the PLO grid.
            return new PLOModel()
            {
                PloName = ploName.Text,
                serialPlo = ploSerial.Text,
                programID = (int)gv_program.SelectedRows[0].Cells["programID"].Value
            };
        }

        /// <summary>
        /// insertPlos returns 0 on success and -1 on failure, so only a negative result is an
        /// error.
        /// </summary>
        private void btn_addPlo_Click(object sender, EventArgs e)
        {
            PLOModel plo = readPlo();
            if (plo != null)
            {
                if (PLOModel.insertPlos(plo) < 0)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    ploSerial.Text = "";
                    ploName.Text = "";
                    getplos(plo.programID);
                }
            }
        }

        private void btn_updatePlo_Click(object sender, EventArgs e)
        {
            PLOModel plo = readPlo();
            // Both a valid readPlo result and a selected PLO row are required; otherwise the click
            // does nothing.
            if (plo != null && gv_plo.SelectedRows.Count > 0)
            {
                // PloID comes from the PLO grid and programID from the programme grid, so the
                // update keeps the PLO under the selected programme.
                plo.PloID = (int)gv_plo.SelectedRows[0].Cells["PloID"].Value;
                if (plo.Updateplo(plo) < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    ploSerial.Text = "";
                    ploName.Text = "";
                    getplos(plo.programID);
                }
            }
        }

        private void btn_delPlo_Click(object sender, EventArgs e)
        {
            if (gv_plo.SelectedRows.Count > 0)
            {
                lblerror.Text = "";
                // The programme id is captured before the dialog so the PLO list of the same
                // programme is reloaded afterwards, whether the delete succeeded or not.
                int prog = (int)gv_program.SelectedRows[0].Cells["programID"].Value;
                if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    PLOModel plo = new PLOModel();
                    plo.PloID = (int)gv_plo.SelectedRows[0].Cells["PloID"].Value;
                    // Unlike insertPlos, a result below 1 here means failure, as with the other
                    // update and delete calls.
                    if (PLOModel.DeletePlos(plo) < 1)
                    {
                        lblerror.Visible = true;
                        lblerror.Text = "An error occurred. Please check that this PLO is not used in CLOs.";
                    }
                    ploSerial.Text = "";
                    ploName.Text = "";
                    getplos(prog);
                }
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void AddProgramm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider, so disposing it also releases errorProvider1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; both grids have AutoGenerateColumns off, so
        /// each column's DataPropertyName must equal a model property name, and its Name is the key
        /// the handlers pass to Cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.title = new Label();
            this.lblTier = new Label();
            this.ddl_tier = new ComboBox();
            this.gv_program = new DataGridView();
            this.programID = new DataGridViewTextBoxColumn();
            this.programName = new DataGridViewTextBoxColumn();
            this.progCode = new DataGridViewTextBoxColumn();
            this.Spec = new DataGridViewTextBoxColumn();
            this.progAim = new DataGridViewTextBoxColumn();
            this.lblName = new Label();
            this.pName = new TextBox();
            this.lblCode = new Label();
            this.pCode = new TextBox();
            this.lblSpec = new Label();
            this.pSpec = new TextBox();
            this.lblAim = new Label();
            this.pAim = new TextBox();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.lblPlo = new Label();
            this.gv_plo = new DataGridView();
            this.PloID = new DataGridViewTextBoxColumn();
            this.serialPlo = new DataGridViewTextBoxColumn();
            this.PloName = new DataGridViewTextBoxColumn();
            this.lblSerial = new Label();
            this.ploSerial = new TextBox();
            this.lblPloName = new Label();
            this.ploName = new TextBox();
            this.btn_addPlo = new Button();
            this.btn_updatePlo = new Button();
            this.btn_delPlo = new Button();
            this.lblerror = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_program)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_plo)).BeginInit();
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
            this.title.Text = "Programs";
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
            // gv_program
            // 
            this.gv_program.AllowUserToAddRows = false;
            this.gv_program.AutoGenerateColumns = false;
            this.gv_program.BackgroundColor = Color.WhiteSmoke;
            this.gv_program.Columns.AddRange(new DataGridViewColumn[] {
            this.programID,
            this.programName,
            this.progCode,
            this.Spec,
            this.progAim});
            this.gv_program.Location = new Point(23, 95);
            this.gv_program.MultiSelect = false;
            this.gv_program.Name = "gv_program";
            this.gv_program.ReadOnly = true;
            this.gv_program.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_program.Size = new Size(560, 200);
            this.gv_program.TabIndex = 1;
            this.gv_program.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_program_CellMouseClick);
            // 
            // programID
            // 
            this.programID.DataPropertyName = "programID";
            this.programID.Name = "programID";
            this.programID.Visible = false;
            // 
            // programName
            // 
            this.programName.DataPropertyName = "programName";
            this.programName.HeaderText = "Program Name";
            this.programName.Name = "programName";
            this.programName.Width = 150;
            // 
            // progCode
            // 
            this.progCode.DataPropertyName = "progCode";
            this.progCode.HeaderText = "Code";
            this.progCode.Name = "progCode";
            this.progCode.Width = 80;
            // 
            // Spec
            // 
            this.Spec.DataPropertyName = "Spec";
            this.Spec.HeaderText = "Specialisation";
            this.Spec.Name = "Spec";
            this.Spec.Width = 120;
            // 
            // progAim
            // 
            this.progAim.DataPropertyName = "progAim";
            this.progAim.HeaderText = "Aim";
            this.progAim.Name = "progAim";
            this.progAim.Width = 160;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(23, 313);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Program Name";
            // 
            // pName
            // 
            this.pName.Location = new Point(130, 310);
            this.pName.Name = "pName";
            this.pName.Size = new Size(300, 20);
            this.pName.TabIndex = 2;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(23, 343);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Program Code";
            // 
            // pCode
            // 
            this.pCode.Location = new Point(130, 340);
            this.pCode.Name = "pCode";
            this.pCode.Size = new Size(300, 20);
            this.pCode.TabIndex = 3;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new Point(23, 373);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Text = "Specialisation";
            // 
            // pSpec
            // 
            this.pSpec.Location = new Point(130, 370);
            this.pSpec.Name = "pSpec";
            this.pSpec.Size = new Size(300, 20);
            this.pSpec.TabIndex = 4;
            // 
            // lblAim
            // 
            this.lblAim.AutoSize = true;
            this.lblAim.Location = new Point(23, 403);
            this.lblAim.Name = "lblAim";
            this.lblAim.Text = "Program Aim";
            // 
            // pAim
            // 
            this.pAim.Location = new Point(130, 400);
            this.pAim.Multiline = true;
            this.pAim.Name = "pAim";
            this.pAim.Size = new Size(300, 50);
            this.pAim.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.RoyalBlue;
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(130, 465);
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
            this.btnUpdate.Location = new Point(235, 465);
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
            this.btnDelete.Location = new Point(340, 465);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 33);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // lblPlo
            // 
            this.lblPlo.AutoSize = true;
            this.lblPlo.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPlo.ForeColor = Color.FromArgb(37, 52, 73);
            this.lblPlo.Location = new Point(620, 60);
            this.lblPlo.Name = "lblPlo";
            this.lblPlo.Text = "PLOs of the selected program";
            // 
            // gv_plo
            // 
            this.gv_plo.AllowUserToAddRows = false;
            this.gv_plo.AutoGenerateColumns = false;
            this.gv_plo.BackgroundColor = Color.WhiteSmoke;
            this.gv_plo.Columns.AddRange(new DataGridViewColumn[] {
            this.PloID,
            this.serialPlo,
            this.PloName});
            this.gv_plo.Location = new Point(620, 95);
            this.gv_plo.MultiSelect = false;
            this.gv_plo.Name = "gv_plo";
            this.gv_plo.ReadOnly = true;
            this.gv_plo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_plo.Size = new Size(400, 200);
            this.gv_plo.TabIndex = 9;
            this.gv_plo.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_plo_CellMouseClick);
            // 
            // PloID
            // 
            this.PloID.DataPropertyName = "PloID";
            this.PloID.Name = "PloID";
            this.PloID.Visible = false;
            // 
            // serialPlo
            // 
            this.serialPlo.DataPropertyName = "serialPlo";
            this.serialPlo.HeaderText = "Serial";
            this.serialPlo.Name = "serialPlo";
            this.serialPlo.Width = 60;
            // 
            // PloName
            // 
            this.PloName.DataPropertyName = "PloName";
            this.PloName.HeaderText = "PLO";
            this.PloName.Name = "PloName";
            this.PloName.Width = 280;
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new Point(620, 313);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Text = "Serial";
            // 
            // ploSerial
            // 
            this.ploSerial.Location = new Point(700, 310);
            this.ploSerial.Name = "ploSerial";
            this.ploSerial.Size = new Size(80, 20);
            this.ploSerial.TabIndex = 10;
            // 
            // lblPloName
            // 
            this.lblPloName.AutoSize = true;
            this.lblPloName.Location = new Point(620, 343);
            this.lblPloName.Name = "lblPloName";
            this.lblPloName.Text = "PLO";
            // 
            // ploName
            // 
            this.ploName.Location = new Point(700, 340);
            this.ploName.Multiline = true;
            this.ploName.Name = "ploName";
            this.ploName.Size = new Size(300, 50);
            this.ploName.TabIndex = 11;
            // 
            // btn_addPlo
            // 
            this.btn_addPlo.BackColor = Color.RoyalBlue;
            this.btn_addPlo.ForeColor = Color.White;
            this.btn_addPlo.Location = new Point(700, 405);
            this.btn_addPlo.Name = "btn_addPlo";
            this.btn_addPlo.Size = new Size(91, 33);
            this.btn_addPlo.TabIndex = 12;
            this.btn_addPlo.Text = "ADD";
            this.btn_addPlo.UseVisualStyleBackColor = false;
            this.btn_addPlo.Click += new EventHandler(this.btn_addPlo_Click);
            // 
            // btn_updatePlo
            // 
            this.btn_updatePlo.BackColor = Color.RoyalBlue;
            this.btn_updatePlo.ForeColor = Color.White;
            this.btn_updatePlo.Location = new Point(805, 405);
            this.btn_updatePlo.Name = "btn_updatePlo";
            this.btn_updatePlo.Size = new Size(91, 33);
            this.btn_updatePlo.TabIndex = 13;
            this.btn_updatePlo.Text = "Update";
            this.btn_updatePlo.UseVisualStyleBackColor = false;
            this.btn_updatePlo.Click += new EventHandler(this.btn_updatePlo_Click);
            // 
            // btn_delPlo
            // 
            this.btn_delPlo.BackColor = Color.RoyalBlue;
            this.btn_delPlo.ForeColor = Color.White;
            this.btn_delPlo.Location = new Point(910, 405);
            this.btn_delPlo.Name = "btn_delPlo";
            this.btn_delPlo.Size = new Size(91, 33);
            this.btn_delPlo.TabIndex = 14;
            this.btn_delPlo.Text = "Delete";
            this.btn_delPlo.UseVisualStyleBackColor = false;
            this.btn_delPlo.Click += new EventHandler(this.btn_delPlo_Click);
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(130, 515);
            this.lblerror.Name = "lblerror";
            this.lblerror.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AddProgramm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1060, 550);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.gv_program);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.pCode);
            this.Controls.Add(this.lblSpec);
            this.Controls.Add(this.pSpec);
            this.Controls.Add(this.lblAim);
            this.Controls.Add(this.pAim);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblPlo);
            this.Controls.Add(this.gv_plo);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.ploSerial);
            this.Controls.Add(this.lblPloName);
            this.Controls.Add(this.ploName);
            this.Controls.Add(this.btn_addPlo);
            this.Controls.Add(this.btn_updatePlo);
            this.Controls.Add(this.btn_delPlo);
            this.Controls.Add(this.lblerror);
            this.Name = "AddProgramm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Programs";
            this.FormClosed += new FormClosedEventHandler(this.AddProgramm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gv_program)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_plo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
