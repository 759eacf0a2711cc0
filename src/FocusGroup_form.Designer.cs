namespace FirstDeskAPP
{
    partial class FocusGroup_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FocusGroup_form));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.lblTier = new System.Windows.Forms.Label();
            this.ddl_tier = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ddl_dom = new System.Windows.Forms.ComboBox();
            this.star1 = new System.Windows.Forms.Label();
            this.fgName = new System.Windows.Forms.TextBox();
            this.name = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblerror = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblmessage = new System.Windows.Forms.Label();
            this.gv_focusgroup = new System.Windows.Forms.DataGridView();
            this.focusgroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focusNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.domainIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focusGroupModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_delFA = new System.Windows.Forms.Button();
            this.btn_addFA = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.faName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gv_focusarea = new System.Windows.Forms.DataGridView();
            this.focusareaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focusareaNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focusgroupIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focusAreaModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ddl_loa = new System.Windows.Forms.CheckedListBox();
            this.lbl_loa = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.memberBasicDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.programsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripTextBox();
            this.addCoursesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCoursesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.manageCoursesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripTextBox();
            this.relativeReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programFileReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseFileReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripTextBox();
            this.printCourseTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseCloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripTextBox();
            this.help = new System.Windows.Forms.ToolStripMenuItem();
            this.gMPBOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripTextBox();
            this.domainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelsOfDomainsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelsOfFocusAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exampleForUsingCBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_focusgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusGroupModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_focusarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusAreaModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(199, 485);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(941, 34);
            this.flowLayoutPanel1.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(345, 491);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 22);
            this.label4.TabIndex = 18;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.title.Location = new System.Drawing.Point(222, 32);
            this.title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(226, 26);
            this.title.TabIndex = 24;
            this.title.Text = "Manage Focus Areas";
            // 
            // lblTier
            // 
            this.lblTier.AutoSize = true;
            this.lblTier.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTier.ForeColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.lblTier.Location = new System.Drawing.Point(259, 131);
            this.lblTier.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTier.Name = "lblTier";
            this.lblTier.Size = new System.Drawing.Size(45, 22);
            this.lblTier.TabIndex = 26;
            this.lblTier.Text = "Tier";
            // 
            // ddl_tier
            // 
            this.ddl_tier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_tier.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddl_tier.FormattingEnabled = true;
            this.ddl_tier.Location = new System.Drawing.Point(353, 131);
            this.ddl_tier.Name = "ddl_tier";
            this.ddl_tier.Size = new System.Drawing.Size(132, 23);
            this.ddl_tier.TabIndex = 25;
            this.ddl_tier.SelectedIndexChanged += new System.EventHandler(this.ddl_tier_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.label1.Location = new System.Drawing.Point(259, 175);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 28;
            this.label1.Text = "Domain";
            // 
            // ddl_dom
            // 
            this.ddl_dom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_dom.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddl_dom.FormattingEnabled = true;
            this.ddl_dom.Location = new System.Drawing.Point(353, 174);
            this.ddl_dom.Name = "ddl_dom";
            this.ddl_dom.Size = new System.Drawing.Size(132, 23);
            this.ddl_dom.TabIndex = 27;
            this.ddl_dom.SelectedIndexChanged += new System.EventHandler(this.ddl_dom_SelectedIndexChanged);
            // 
            // star1
            // 
            this.star1.AutoSize = true;
            this.star1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.star1.ForeColor = System.Drawing.Color.Red;
            this.star1.Location = new System.Drawing.Point(919, 179);
            this.star1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.star1.Name = "star1";
            this.star1.Size = new System.Drawing.Size(17, 19);
            this.star1.TabIndex = 31;
            this.star1.Text = "*";
            this.star1.Visible = false;
            // 
            // fgName
            // 
            this.fgName.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fgName.Location = new System.Drawing.Point(710, 155);
            this.fgName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fgName.Name = "fgName";
            this.fgName.Size = new System.Drawing.Size(207, 25);
            this.fgName.TabIndex = 30;
            this.fgName.Visible = false;
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.name.ForeColor = System.Drawing.Color.RoyalBlue;
            this.name.Location = new System.Drawing.Point(575, 158);
            this.name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(130, 19);
            this.name.TabIndex = 29;
            this.name.Text = "Focus Area Group";
            this.name.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(661, 186);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 33);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblerror.ForeColor = System.Drawing.Color.Red;
            this.lblerror.Location = new System.Drawing.Point(597, 37);
            this.lblerror.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblerror.Name = "lblerror";
            this.lblerror.Size = new System.Drawing.Size(0, 17);
            this.lblerror.TabIndex = 33;
            this.lblerror.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(826, 186);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(91, 33);
            this.btnDelete.TabIndex = 34;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_click);
            // 
            // lblmessage
            // 
            this.lblmessage.AutoSize = true;
            this.lblmessage.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmessage.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblmessage.Location = new System.Drawing.Point(479, 227);
            this.lblmessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(0, 22);
            this.lblmessage.TabIndex = 35;
            this.lblmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblmessage.Visible = false;
            // 
            // gv_focusgroup
            // 
            this.gv_focusgroup.AutoGenerateColumns = false;
            this.gv_focusgroup.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gv_focusgroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_focusgroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_focusgroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_focusgroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.focusgroupID,
            this.focusNameDataGridViewTextBoxColumn,
            this.domainIDDataGridViewTextBoxColumn});
            this.gv_focusgroup.DataSource = this.focusGroupModelBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_focusgroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.gv_focusgroup.EnableHeadersVisualStyles = false;
            this.gv_focusgroup.Location = new System.Drawing.Point(208, 249);
            this.gv_focusgroup.Name = "gv_focusgroup";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_focusgroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gv_focusgroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_focusgroup.Size = new System.Drawing.Size(253, 135);
            this.gv_focusgroup.TabIndex = 36;
            this.gv_focusgroup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gv_focusgroup_CellMouseClick);
            this.gv_focusgroup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gv_focusgroup_CellMouseDoubleClick);
            // 
            // focusgroupID
            // 
            this.focusgroupID.DataPropertyName = "focusgroupID";
            this.focusgroupID.HeaderText = "focusgroup ID";
            this.focusgroupID.Name = "focusgroupID";
            this.focusgroupID.Visible = false;
            // 
            // focusNameDataGridViewTextBoxColumn
            // 
            this.focusNameDataGridViewTextBoxColumn.DataPropertyName = "focusName";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.focusNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.focusNameDataGridViewTextBoxColumn.HeaderText = "Focus Area Category";
            this.focusNameDataGridViewTextBoxColumn.Name = "focusNameDataGridViewTextBoxColumn";
            this.focusNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.focusNameDataGridViewTextBoxColumn.Width = 210;
            // 
            // domainIDDataGridViewTextBoxColumn
            // 
            this.domainIDDataGridViewTextBoxColumn.DataPropertyName = "domainID";
            this.domainIDDataGridViewTextBoxColumn.HeaderText = "domainID";
            this.domainIDDataGridViewTextBoxColumn.Name = "domainIDDataGridViewTextBoxColumn";
            this.domainIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // focusGroupModelBindingSource
            // 
            this.focusGroupModelBindingSource.DataSource = typeof(FirstDeskAPP.Interfaces.FocusGroup);
            // 
            // btn_delFA
            // 
            this.btn_delFA.BackColor = System.Drawing.Color.RoyalBlue;
            this.btn_delFA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delFA.FlatAppearance.BorderSize = 0;
            this.btn_delFA.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delFA.ForeColor = System.Drawing.Color.White;
            this.btn_delFA.Location = new System.Drawing.Point(863, 99);
            this.btn_delFA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_delFA.Name = "btn_delFA";
            this.btn_delFA.Size = new System.Drawing.Size(91, 33);
            this.btn_delFA.TabIndex = 42;
            this.btn_delFA.Text = "Delete";
            this.btn_delFA.UseVisualStyleBackColor = false;
            this.btn_delFA.Visible = false;
            this.btn_delFA.Click += new System.EventHandler(this.btn_delFA_click);
            // 
            // btn_addFA
            // 
            this.btn_addFA.BackColor = System.Drawing.Color.RoyalBlue;
            this.btn_addFA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_addFA.FlatAppearance.BorderSize = 0;
            this.btn_addFA.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFA.ForeColor = System.Drawing.Color.White;
            this.btn_addFA.Location = new System.Drawing.Point(698, 99);
            this.btn_addFA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_addFA.Name = "btn_addFA";
            this.btn_addFA.Size = new System.Drawing.Size(91, 33);
            this.btn_addFA.TabIndex = 41;
            this.btn_addFA.Text = "ADD";
            this.btn_addFA.UseVisualStyleBackColor = false;
            this.btn_addFA.Visible = false;
            this.btn_addFA.Click += new System.EventHandler(this.btn_addFA_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(958, 71);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 19);
            this.label2.TabIndex = 40;
            this.label2.Text = "*";
            this.label2.Visible = false;
            // 
            // faName
            // 
            this.faName.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faName.Location = new System.Drawing.Point(732, 68);
            this.faName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.faName.Name = "faName";
            this.faName.Size = new System.Drawing.Size(207, 25);
            this.faName.TabIndex = 39;
            this.faName.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(639, 71);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 19);
            this.label3.TabIndex = 38;
            this.label3.Text = "Focus Area";
            this.label3.Visible = false;
            // 
            // gv_focusarea
            // 
            this.gv_focusarea.AutoGenerateColumns = false;
            this.gv_focusarea.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gv_focusarea.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gv_focusarea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_focusarea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gv_focusarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_focusarea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.focusareaID,
            this.focusareaNameDataGridViewTextBoxColumn,
            this.focusgroupIDDataGridViewTextBoxColumn});
            this.gv_focusarea.DataSource = this.focusAreaModelBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_focusarea.DefaultCellStyle = dataGridViewCellStyle6;
            this.gv_focusarea.EnableHeadersVisualStyles = false;
            this.gv_focusarea.Location = new System.Drawing.Point(462, 272);
            this.gv_focusarea.Name = "gv_focusarea";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_focusarea.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gv_focusarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_focusarea.Size = new System.Drawing.Size(298, 190);
            this.gv_focusarea.TabIndex = 43;
            this.gv_focusarea.Visible = false;
            this.gv_focusarea.SelectionChanged += new System.EventHandler(this.gv_focusarea_SelectionChanged);
            // 
            // focusareaID
            // 
            this.focusareaID.DataPropertyName = "focusareaID";
            this.focusareaID.HeaderText = "focusarea ID";
            this.focusareaID.Name = "focusareaID";
            this.focusareaID.Visible = false;
            // 
            // focusareaNameDataGridViewTextBoxColumn
            // 
            this.focusareaNameDataGridViewTextBoxColumn.DataPropertyName = "focusareaName";
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.focusareaNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.focusareaNameDataGridViewTextBoxColumn.HeaderText = "Focus Area";
            this.focusareaNameDataGridViewTextBoxColumn.Name = "focusareaNameDataGridViewTextBoxColumn";
            this.focusareaNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.focusareaNameDataGridViewTextBoxColumn.Width = 255;
            // 
            // focusgroupIDDataGridViewTextBoxColumn
            // 
            this.focusgroupIDDataGridViewTextBoxColumn.DataPropertyName = "focusgroupID";
            this.focusgroupIDDataGridViewTextBoxColumn.HeaderText = "focusgroupID";
            this.focusgroupIDDataGridViewTextBoxColumn.Name = "focusgroupIDDataGridViewTextBoxColumn";
            this.focusgroupIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // focusAreaModelBindingSource
            // 
            this.focusAreaModelBindingSource.DataSource = typeof(FirstDeskAPP.Interfaces.FocusArea);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(923, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(217, 140);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 78;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(922, 345);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(217, 140);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // ddl_loa
            // 
            this.ddl_loa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddl_loa.CheckOnClick = true;
            this.ddl_loa.Enabled = false;
            this.ddl_loa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddl_loa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ddl_loa.FormattingEnabled = true;
            this.ddl_loa.HorizontalScrollbar = true;
            this.ddl_loa.Location = new System.Drawing.Point(759, 298);
            this.ddl_loa.Name = "ddl_loa";
            this.ddl_loa.Size = new System.Drawing.Size(223, 148);
            this.ddl_loa.TabIndex = 80;
            this.ddl_loa.Visible = false;
            // 
            // lbl_loa
            // 
            this.lbl_loa.AutoSize = true;
            this.lbl_loa.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.lbl_loa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_loa.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_loa.ForeColor = System.Drawing.Color.White;
            this.lbl_loa.Location = new System.Drawing.Point(759, 273);
            this.lbl_loa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_loa.Name = "lbl_loa";
            this.lbl_loa.Size = new System.Drawing.Size(221, 24);
            this.lbl_loa.TabIndex = 81;
            this.lbl_loa.Text = "                 LOA                 ";
            this.lbl_loa.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 360);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(184, 149);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripTextBox1,
            this.memberBasicDataToolStripMenuItem,
            this.toolStripMenuItem1,
            this.programsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.addCoursesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.relativeReportsToolStripMenuItem,
            this.toolStripMenuItem4,
            this.printCourseTemplateToolStripMenuItem,
            this.toolStripMenuItem5,
            this.help,
            this.toolStripMenuItem6,
            this.domainToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.Size = new System.Drawing.Size(203, 519);
            this.menuStrip1.TabIndex = 86;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.AutoSize = false;
            this.toolStripMenuItem7.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ReadOnly = true;
            this.toolStripMenuItem7.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem7.Text = "GMP-BOK";
            this.toolStripMenuItem7.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripMenuItem7.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripTextBox1.Enabled = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(194, 16);
            this.toolStripTextBox1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // memberBasicDataToolStripMenuItem
            // 
            this.memberBasicDataToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memberBasicDataToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.memberBasicDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("memberBasicDataToolStripMenuItem.Image")));
            this.memberBasicDataToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.memberBasicDataToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.memberBasicDataToolStripMenuItem.Name = "memberBasicDataToolStripMenuItem";
            this.memberBasicDataToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.memberBasicDataToolStripMenuItem.Text = "Member Basic Data";
            this.memberBasicDataToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.memberBasicDataToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.memberBasicDataToolStripMenuItem.Click += new System.EventHandler(this.memberBasicDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AutoSize = false;
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ReadOnly = true;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // programsToolStripMenuItem
            // 
            this.programsToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.programsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programsToolStripMenuItem.Image")));
            this.programsToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.programsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.programsToolStripMenuItem.Name = "programsToolStripMenuItem";
            this.programsToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.programsToolStripMenuItem.Text = "Programs";
            this.programsToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.programsToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.programsToolStripMenuItem.Click += new System.EventHandler(this.programsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AutoSize = false;
            this.toolStripMenuItem2.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ReadOnly = true;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // addCoursesToolStripMenuItem
            // 
            this.addCoursesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCoursesToolStripMenuItem1,
            this.manageCoursesToolStripMenuItem});
            this.addCoursesToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addCoursesToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.addCoursesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addCoursesToolStripMenuItem.Image")));
            this.addCoursesToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addCoursesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.addCoursesToolStripMenuItem.Name = "addCoursesToolStripMenuItem";
            this.addCoursesToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.addCoursesToolStripMenuItem.Text = "Courses";
            this.addCoursesToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addCoursesToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // addCoursesToolStripMenuItem1
            // 
            this.addCoursesToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.addCoursesToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.addCoursesToolStripMenuItem1.Name = "addCoursesToolStripMenuItem1";
            this.addCoursesToolStripMenuItem1.Size = new System.Drawing.Size(171, 24);
            this.addCoursesToolStripMenuItem1.Text = "Add Courses";
            this.addCoursesToolStripMenuItem1.Click += new System.EventHandler(this.addCoursesToolStripMenuItem1_Click);
            // 
            // manageCoursesToolStripMenuItem
            // 
            this.manageCoursesToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.manageCoursesToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.manageCoursesToolStripMenuItem.Name = "manageCoursesToolStripMenuItem";
            this.manageCoursesToolStripMenuItem.Size = new System.Drawing.Size(171, 24);
            this.manageCoursesToolStripMenuItem.Text = "Select Course";
            this.manageCoursesToolStripMenuItem.Click += new System.EventHandler(this.manageCoursesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AutoSize = false;
            this.toolStripMenuItem3.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem3.Enabled = false;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ReadOnly = true;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem3.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // relativeReportsToolStripMenuItem
            // 
            this.relativeReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programFileReportToolStripMenuItem,
            this.courseFileReportToolStripMenuItem});
            this.relativeReportsToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relativeReportsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.relativeReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("relativeReportsToolStripMenuItem.Image")));
            this.relativeReportsToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.relativeReportsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.relativeReportsToolStripMenuItem.Name = "relativeReportsToolStripMenuItem";
            this.relativeReportsToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.relativeReportsToolStripMenuItem.Text = "Relative Reports";
            this.relativeReportsToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.relativeReportsToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // programFileReportToolStripMenuItem
            // 
            this.programFileReportToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.programFileReportToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.programFileReportToolStripMenuItem.Name = "programFileReportToolStripMenuItem";
            this.programFileReportToolStripMenuItem.Size = new System.Drawing.Size(215, 24);
            this.programFileReportToolStripMenuItem.Text = "Program File Report";
            this.programFileReportToolStripMenuItem.Click += new System.EventHandler(this.programFileReportToolStripMenuItem_Click);
            // 
            // courseFileReportToolStripMenuItem
            // 
            this.courseFileReportToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.courseFileReportToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.courseFileReportToolStripMenuItem.Name = "courseFileReportToolStripMenuItem";
            this.courseFileReportToolStripMenuItem.Size = new System.Drawing.Size(215, 24);
            this.courseFileReportToolStripMenuItem.Text = "Course File Report";
            this.courseFileReportToolStripMenuItem.Click += new System.EventHandler(this.courseFileReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AutoSize = false;
            this.toolStripMenuItem4.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem4.Enabled = false;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ReadOnly = true;
            this.toolStripMenuItem4.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem4.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // printCourseTemplateToolStripMenuItem
            // 
            this.printCourseTemplateToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.printCourseTemplateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.courseDataToolStripMenuItem,
            this.courseCloToolStripMenuItem});
            this.printCourseTemplateToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printCourseTemplateToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.printCourseTemplateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printCourseTemplateToolStripMenuItem.Image")));
            this.printCourseTemplateToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printCourseTemplateToolStripMenuItem.Name = "printCourseTemplateToolStripMenuItem";
            this.printCourseTemplateToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.printCourseTemplateToolStripMenuItem.Text = "Print Course Template";
            this.printCourseTemplateToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printCourseTemplateToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // courseDataToolStripMenuItem
            // 
            this.courseDataToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.courseDataToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.courseDataToolStripMenuItem.Name = "courseDataToolStripMenuItem";
            this.courseDataToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.courseDataToolStripMenuItem.Text = "Course Data";
            this.courseDataToolStripMenuItem.Click += new System.EventHandler(this.courseDataToolStripMenuItem_Click);
            // 
            // courseCloToolStripMenuItem
            // 
            this.courseCloToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.courseCloToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.courseCloToolStripMenuItem.Name = "courseCloToolStripMenuItem";
            this.courseCloToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.courseCloToolStripMenuItem.Text = "Course ClOs";
            this.courseCloToolStripMenuItem.Click += new System.EventHandler(this.courseCloToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.AutoSize = false;
            this.toolStripMenuItem5.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem5.Enabled = false;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ReadOnly = true;
            this.toolStripMenuItem5.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem5.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // help
            // 
            this.help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gMPBOKToolStripMenuItem,
            this.userManualToolStripMenuItem,
            this.exampleForUsingCBAToolStripMenuItem});
            this.help.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.help.ForeColor = System.Drawing.Color.White;
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(196, 23);
            this.help.Text = "? Help";
            this.help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.help.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // gMPBOKToolStripMenuItem
            // 
            this.gMPBOKToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.gMPBOKToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.gMPBOKToolStripMenuItem.Name = "gMPBOKToolStripMenuItem";
            this.gMPBOKToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
            this.gMPBOKToolStripMenuItem.Text = "GMP-BOK";
            this.gMPBOKToolStripMenuItem.Click += new System.EventHandler(this.gmp_Click);
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.userManualToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManual_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.AutoSize = false;
            this.toolStripMenuItem6.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolStripMenuItem6.Enabled = false;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ReadOnly = true;
            this.toolStripMenuItem6.Size = new System.Drawing.Size(195, 23);
            this.toolStripMenuItem6.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // domainToolStripMenuItem
            // 
            this.domainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.levelsOfDomainsToolStripMenuItem,
            this.levelsOfFocusAreasToolStripMenuItem});
            this.domainToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.domainToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("domainToolStripMenuItem.Image")));
            this.domainToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.domainToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.domainToolStripMenuItem.Name = "domainToolStripMenuItem";
            this.domainToolStripMenuItem.Size = new System.Drawing.Size(196, 23);
            this.domainToolStripMenuItem.Text = "GMP-Basic Information";
            this.domainToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.domainToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // levelsOfDomainsToolStripMenuItem
            // 
            this.levelsOfDomainsToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.levelsOfDomainsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.levelsOfDomainsToolStripMenuItem.Name = "levelsOfDomainsToolStripMenuItem";
            this.levelsOfDomainsToolStripMenuItem.Size = new System.Drawing.Size(160, 24);
            this.levelsOfDomainsToolStripMenuItem.Text = "Domains";
            this.levelsOfDomainsToolStripMenuItem.Click += new System.EventHandler(this.levelsOfDomainsToolStripMenuItem_Click);
            // 
            // levelsOfFocusAreasToolStripMenuItem
            // 
            this.levelsOfFocusAreasToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.levelsOfFocusAreasToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.levelsOfFocusAreasToolStripMenuItem.Name = "levelsOfFocusAreasToolStripMenuItem";
            this.levelsOfFocusAreasToolStripMenuItem.Size = new System.Drawing.Size(160, 24);
            this.levelsOfFocusAreasToolStripMenuItem.Text = "Focus Areas";
            this.levelsOfFocusAreasToolStripMenuItem.Click += new System.EventHandler(this.levelsOfFocusAreasToolStripMenuItem_click);
            // 
            // exampleForUsingCBAToolStripMenuItem
            // 
            this.exampleForUsingCBAToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(37, 52, 73);
            this.exampleForUsingCBAToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.exampleForUsingCBAToolStripMenuItem.Name = "exampleForUsingCBAToolStripMenuItem";
            this.exampleForUsingCBAToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
            this.exampleForUsingCBAToolStripMenuItem.Text = "Example for using CBA";
            this.exampleForUsingCBAToolStripMenuItem.Click += new System.EventHandler(this.ex_Click);
            // 
            // FocusGroup_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1140, 519);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbl_loa);
            this.Controls.Add(this.ddl_loa);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.gv_focusarea);
            this.Controls.Add(this.btn_delFA);
            this.Controls.Add(this.btn_addFA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.faName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.gv_focusgroup);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblerror);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.star1);
            this.Controls.Add(this.fgName);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddl_dom);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FocusGroup_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Focus Area Category";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_focusgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusGroupModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_focusarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusAreaModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label lblTier;
        private System.Windows.Forms.ComboBox ddl_tier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddl_dom;
        private System.Windows.Forms.Label star1;
        private System.Windows.Forms.TextBox fgName;
        private System.Windows.Forms.Label name;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblerror;
        private System.Windows.Forms.Label lblmessage;
        private System.Windows.Forms.DataGridView gv_focusgroup;
        private System.Windows.Forms.BindingSource focusAreaModelBindingSource;
        private System.Windows.Forms.Button btn_delFA;
        private System.Windows.Forms.Button btn_addFA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox faName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView gv_focusarea;
        private System.Windows.Forms.BindingSource focusGroupModelBindingSource;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn focusgroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn focusNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn domainIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckedListBox ddl_loa;
        private System.Windows.Forms.DataGridViewTextBoxColumn focusareaID;
        private System.Windows.Forms.DataGridViewTextBoxColumn focusareaNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn focusgroupIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lbl_loa;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem7;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem memberBasicDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem programsToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem addCoursesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCoursesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem manageCoursesToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem relativeReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programFileReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem courseFileReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem printCourseTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem courseDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem courseCloToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem help;
        private System.Windows.Forms.ToolStripMenuItem gMPBOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem domainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelsOfDomainsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelsOfFocusAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exampleForUsingCBAToolStripMenuItem;
    }
}
