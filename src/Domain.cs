/*
 * A Windows Forms screen for keeping the domains of each tier and the levels of achievement (LOA)
 * under each domain. The constructor fills the tier combo box and then loads the selected tier's
 * domains into gv_domain. Clicking a domain row loads its LOA rows into gv_loa and stores that
 * domain's ID in the hidden doid label, which the Action Verbs button later passes to the Verb
 * dialog. The add and delete handlers call DomainModel and LoaModel, treat a result below 1 as a
 * failure shown in lblerror, and then reload the grid they changed. Most side-menu items open
 * another screen and hide this one, while the help items open PDF files beside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.Classes;
using FirstDeskAPP.UserForms;
using System.IO;

namespace FirstDeskAPP
{
    public class Domain : Form
    {
        private Label label4;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label title;
        private ComboBox ddl_tier;
        private Label lblTier;
        private DataGridView gv_domain;
        private BindingSource domainModelBindingSource;
        private BindingSource loaModelBindingSource;
        private DataGridView gv_loa;
        private ErrorProvider errorProvider1;
        private Button btn_delLoa;
        private Button btn_addLoa;
        private Label label2;
        private TextBox loaName;
        private Label label3;
        private Button btnDelete;
        private Button btnAdd;
        private Label star1;
        private TextBox dName;
        private Label name;
        private Label lblerror;
        private DataGridViewTextBoxColumn domainNameDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden column whose Name "domainID" is looked up by gv_domain_CellMouseClick; it is also
        /// cell 1, which the delete and LOA handlers read by index.
        /// </summary>
        private DataGridViewTextBoxColumn domainID;
        /// <summary>
        /// Hidden label that holds, as text, the ID of the last clicked domain row; it starts as
        /// "0" until a row is clicked.
        /// </summary>
        private Label doid;
        /// <summary>
        /// Hidden column that is cell 0 of gv_loa; the LOA delete and details handlers read the LOA
        /// ID from it by index.
        /// </summary>
        private DataGridViewTextBoxColumn loaID;
        private DataGridViewTextBoxColumn loaNameDataGridViewTextBoxColumn1;
        /// <summary>
        /// Button column named "details"; gv_loa_CellContent matches clicks against this Name.
        /// </summary>
        private DataGridViewButtonColumn details;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;

        private ToolStripTextBox toolStripMenuItem7;

        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem memberBasicDataToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem1;
        private ToolStripMenuItem programsToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem2;
        private ToolStripMenuItem addCoursesToolStripMenuItem;
        private ToolStripMenuItem addCoursesToolStripMenuItem1;
        private ToolStripMenuItem manageCoursesToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem3;
        private ToolStripMenuItem relativeReportsToolStripMenuItem;
        private ToolStripMenuItem programFileReportToolStripMenuItem;
        private ToolStripMenuItem courseFileReportToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem4;
        private ToolStripMenuItem printCourseTemplateToolStripMenuItem;
        private ToolStripMenuItem courseDataToolStripMenuItem;
        private ToolStripMenuItem courseCloToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem5;
        private ToolStripMenuItem help;
        private ToolStripMenuItem gMPBOKToolStripMenuItem;
        private ToolStripMenuItem userManualToolStripMenuItem;

        private ToolStripTextBox toolStripMenuItem6;
        private ToolStripMenuItem domainToolStripMenuItem;
        private ToolStripMenuItem levelsOfDomainsToolStripMenuItem;
        private ToolStripMenuItem levelsOfFocusAreasToolStripMenuItem;
        private ToolStripMenuItem exampleForUsingCBAToolStripMenuItem;

        private System.ComponentModel.IContainer components = null;

        public Domain()
        {
            InitializeComponent();
            BindData();

            // BindData must run first so that ValueMember is set and SelectedValue holds a tierID
            // that can be cast to int.
            int tier_id = (int)ddl_tier.SelectedValue;
            getdomaintier(tier_id); 

            // The side menu is drawn by the professional renderer, using colors taken from
            // MyColorTable.
            menuStrip1.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());

            // The footer text is built at runtime, so the year comes from the system clock.
            label4.Text = "All rights reserved " + DateTime.Now.Year + " © TORNEZA, Developed by the CALNOZA Technical Team";
        }

        private void memberBasicDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Member member = new Member();
            member.Show();
            this.Hide();
        }

        private void levelsOfDomainsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Domain domain = new Domain();
            domain.Show();
            this.Hide();
        }

        private void levelsOfFocusAreasToolStripMenuItem_click(object sender, EventArgs e)
        {
            FocusGroup_form frm = new FocusGroup_form();
            frm.Show();
            this.Hide();
        }

        private void manageCoursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Managecourse log = new Managecourse();
            log.Show();
            this.Hide();
        }

        public void BindData()
        {
            List<TierModel> tiers = TierModel.retrieveTier();
            // Assigning DataSource selects the first tier. DisplayMember and ValueMember must
            // match TierModel property names exactly.
            ddl_tier.DataSource = tiers;
            ddl_tier.DisplayMember = "tierName";
            ddl_tier.ValueMember = "tierID";

        }

        private void getdomaintier(int tier)
        {
            DomainModel dm = new DomainModel();
            // Only tierID is set; the object serves as the filter passed to retrieveDomainTier.
            dm.tierID = tier;
            List<DomainModel> domains = dm.retrieveDomainTier(dm);
            // Assigning the list replaces the designer's binding source. With AutoGenerateColumns
            // off, only the two designer columns appear, bound through their DataPropertyName.
            gv_domain.DataSource = domains;
        }

        private void getloa(int domain)
        {
            LoaModel lm = new LoaModel();
            // Only domainID is set; it acts as the filter for retrieveDomainLoa.
            lm.domainID = domain;
            List<LoaModel> loas = lm.retrieveDomainloa(lm);
            gv_loa.DataSource = loas;
        }


        /// <summary>
        /// Binding the data source in BindData already raises this event during construction, so
        /// the Focused check lets only a user's choice reload the grid; the constructor loads the
        /// first tier itself.
        /// </summary>
        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_tier.Focused)
            {
                int tier_id = (int)ddl_tier.SelectedValue;
                getdomaintier(tier_id);
                // The LOAs on screen belong to a domain of the previous tier, so the LOA grid and
                // its input controls are hidden; a later domain row click shows the grid again.
                gv_loa.Visible = false;
                label3.Visible = false;
                loaName.Visible = false;
                label2.Visible = false;
                btn_addLoa.Visible = false;
                btn_delLoa.Visible = false;

            }
        }

        private void gv_domain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, so header clicks are ignored and
            // the Rows lookup stays in range.
            if (e.RowIndex >= 0)
            {

                // Restores the normal selection color, because the delete handlers turn it red
                // while they wait for confirmation.
                this.gv_domain.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#B9D1EA");
                int domain = (int)gv_domain.Rows[e.RowIndex].Cells["domainID"].Value;
                // Kept as text for gv_loa_CellContent, which hands it to the Verb dialog.
                doid.Text = domain.ToString();

                getloa(domain);
                gv_loa.Visible = true;
                // Clears any message left by an earlier failed add or delete.
                lblerror.Text = "";
            }
        }
        private void gv_domain_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void addCoursesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Course c = new Course();
            c.Show();
            this.Hide();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The tier is read first, so the new domain is filed under the selected tier and the
            // same tier is reloaded after a save.
            int c = (int)ddl_tier.SelectedValue;
            if (string.IsNullOrWhiteSpace(dName.Text))
            {
                this.dName.Focus();
                errorProvider1.SetError(dName, "Domain name should not be left blank!");
            }
            else
            {
                errorProvider1.SetError(dName, "");
                DomainModel dm = new DomainModel()
                {
                    domainName = dName.Text,
                    tierID = c
                };
                // The return value is stored as domainID and also tested; any value below 1 is
                // taken as a failed insert.
                int rowAffect = DomainModel.insertDomain(dm);
                dm.domainID = rowAffect;
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {

                    // Clear removes every error mark on the form, including one still set on
                    // loaName.
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    dName.Text = "";
                    // Reloads the grid so the new domain appears without the tier having to be
                    // chosen again.
                    getdomaintier(c);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selected domain may be about to disappear, so the LOA grid and its inputs are
            // hidden first.
            gv_loa.Visible = false;
            label3.Visible = false;
            loaName.Visible = false;
            label2.Visible = false;
            btn_addLoa.Visible = false;
            btn_delLoa.Visible = false;
            lblerror.Text = "";
            // The red selection marks the row being asked about. Both answer paths below set the
            // color back to the normal blue.
            this.gv_domain.DefaultCellStyle.SelectionBackColor = Color.Red;

            // Column order comes from the designer: cell 0 is the domain name and cell 1 is the
            // hidden domainID. A click on a cell selects its whole row, so SelectedRows[0] is there.
            dName.Text = this.gv_domain.SelectedRows[0].Cells[0].Value.ToString();
            // The tier is captured before the dialog so that both branches can reload the same
            // list.
            int tier = (int)ddl_tier.SelectedValue;

            if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                // Cell Value is an object, so Convert.ToInt32 turns the hidden domainID into an
                // int.
                int dID = Convert.ToInt32(this.gv_domain.SelectedRows[0].Cells[1].Value);

                DomainModel dm = new DomainModel();

                dm.domainID = dID;

                int rowAffect = dm.deleteDomain(dm);
                this.gv_domain.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#B9D1EA");
                // A result below 1 is reported as a possible LOA reference to this domain. The
                // grid is reloaded either way.
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please check that this Domain is not used in LOA.";
                }

                getdomaintier(tier);
                dName.Text = "";
            }
            else
            {
                // On cancel, the name that was echoed into dName is cleared and the grid is
                // refreshed.
                dName.Text = "";
                this.gv_domain.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#B9D1EA");
                getdomaintier(tier);
            }


        }

        private void btn_addLoa_Click(object sender, EventArgs e)
        {
            // The domain is taken from the selected row's hidden domainID cell, not from the doid
            // label.
            int domain = Convert.ToInt32(this.gv_domain.SelectedRows[0].Cells[1].Value);
            if (string.IsNullOrWhiteSpace(loaName.Text))
            {
                this.loaName.Focus();
                errorProvider1.SetError(loaName, "LOA name should not be left blank!");
            }
            else
            {
                errorProvider1.SetError(loaName, "");
                LoaModel lm = new LoaModel()
                {
                    loaName = loaName.Text,
                    domainID = domain
                };
                // As with domains, the return value is stored as loaID, and anything below 1
                // counts as a failure.
                int rowAffect = LoaModel.insertLoa(lm);
                lm.loaID = rowAffect;
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, please contact to administrator!";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    loaName.Text = "";

                    // Reloads the LOAs of the same domain and keeps the grid visible to show the
                    // new row.
                    getloa(domain);
                    gv_loa.Visible = true;
                }
            }
        }

        private void btn_delLoa_Click(object sender, EventArgs e)
        {
            // Red marks the LOA row pending deletion until the dialog is answered.
            this.gv_loa.DefaultCellStyle.SelectionBackColor = Color.Red;

            // Cell 1 is the LOA name; it is echoed into the text box while the confirmation is
            // open.
            loaName.Text = this.gv_loa.SelectedRows[0].Cells[1].Value.ToString();
            // The domain ID is needed to reload the LOA list after either answer.
            int domain = Convert.ToInt32(this.gv_domain.SelectedRows[0].Cells[1].Value);


            if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                // Cell 0 is the hidden loaID column.
                int lID = Convert.ToInt32(this.gv_loa.SelectedRows[0].Cells[0].Value);
                LoaModel lm = new LoaModel();

                lm.loaID = lID;

                int rowAffect = lm.DeleteLoa(lm);
                this.gv_loa.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#B9D1EA");
                // On failure the message stays visible, and the list is reloaded anyway.
                if (rowAffect < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                getloa(domain);
                loaName.Text = "";
            }
            else
            {
                loaName.Text = "";
                gv_loa.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#B9D1EA");
                getloa(domain);
            }
        }

        private void gv_domain_doubleclick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gv_loa_CellContent(object sender, DataGridViewCellEventArgs e)
        {
            // The sender is cast back to the grid so that columns and rows can be read from the
            // grid that raised the event.
            DataGridView dgv = (DataGridView)sender;

            // Only clicks on the Action Verbs button column pass; clicks on other cells are
            // ignored.
            if (e.ColumnIndex == dgv.Columns["details"].Index)
            {
                // A header click has RowIndex -1 and is skipped.
                if (e.RowIndex >= 0)
                {
                    // Cell 0 holds the hidden LOA ID of the clicked row.
                    var rowVal = dgv.Rows[e.RowIndex].Cells[0].Value;
                    // doid.Text is the domain from the last domain row click, which is the domain
                    // whose LOAs gv_loa is showing.
                    Verb v = new Verb(doid.Text, rowVal.ToString());
                    // ShowDialog is modal, so this form waits until the Verb dialog closes.
                    v.ShowDialog();
                }
            }
        }

        private void courseDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseData c = new CourseData();
            c.Show();
            this.Hide();
        }

        private void courseCloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseClos c = new CourseClos();
            c.Show();
            this.Hide();
        }

        private void gmp_Click(object sender, EventArgs e)
        {
            // 🔹 الحصول على مسار مجلد Bin الحالي
            string binPath = Application.StartupPath;

            // 🔹 تحديد اسم الملف داخل المجلد Files
            string filePath = Path.Combine(binPath, "Files", "GMP-Bok bookmarked.pdf");



            // 🔹 فتح النافذة وإرسال المسار اليها
            pdfform p = new pdfform(filePath);
            // Show is called without Hide, so the PDF viewer opens next to this form instead of
            // replacing it.
            p.Show();

        }

        private void userManual_Click(object sender, EventArgs e)
        {
            // 🔹 الحصول على مسار مجلد Bin الحالي
            string binPath = Application.StartupPath;

            // 🔹 تحديد اسم الملف داخل المجلد Files
            string filePath = Path.Combine(binPath, "Files", "USER MANUAL_GMP-BOK-v1.pdf");



            // 🔹 فتح النافذة وإرسال المسار اليها
            pdfform p = new pdfform(filePath);
            // Same pattern as the other help items, only with a different file under the Files
            // folder.
            p.Show();

        }

        private void programFileReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            report_prog r = new report_prog();
            r.Show();
            this.Hide();
        }

        private void programsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddProgramm add = new AddProgramm();
            add.Show();
            this.Hide();
        }

        private void addCoursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Course c = new Course();
            c.Show();
            this.Hide();
        }

        private void courseFileReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseFile r = new CourseFile();
            r.Show();
            this.Hide();
        }

        private void ex_Click(object sender, EventArgs e)
        {
            // 🔹 الحصول على مسار مجلد Bin الحالي
            string binPath = Application.StartupPath;

            // 🔹 تحديد اسم الملف داخل المجلد Files
            string filePath = Path.Combine(binPath, "Files", "Method of using the BoK tables 2026 and the GMP-BoK CBA.pdf");



            // 🔹 فتح النافذة وإرسال المسار اليها
            pdfform p = new pdfform(filePath);
            // Non-modal like the other help viewers, so several PDFs can be open at once.
            p.Show();


        }

        /// <summary>
        /// The binding sources and the error provider were created with this.components, so
        /// disposing the container releases them together with the form.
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
        /// Builds and wires the controls. The column order set here fixes the cell indexes the
        /// handlers read, and the event hookups here decide which handler each control and menu
        /// item runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Domain));
            this.label4 = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.title = new Label();
            this.ddl_tier = new ComboBox();
            this.lblTier = new Label();
            this.gv_domain = new DataGridView();
            this.domainNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.domainID = new DataGridViewTextBoxColumn();
            this.domainModelBindingSource = new BindingSource(this.components);
            this.gv_loa = new DataGridView();
            this.loaID = new DataGridViewTextBoxColumn();
            this.loaNameDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.details = new DataGridViewButtonColumn();
            this.loaModelBindingSource = new BindingSource(this.components);
            this.errorProvider1 = new ErrorProvider(this.components);
            this.btn_delLoa = new Button();
            this.btn_addLoa = new Button();
            this.label2 = new Label();
            this.loaName = new TextBox();
            this.label3 = new Label();
            this.btnDelete = new Button();
            this.btnAdd = new Button();
            this.star1 = new Label();
            this.dName = new TextBox();
            this.name = new Label();
            this.lblerror = new Label();
            this.doid = new Label();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItem7 = new ToolStripTextBox();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.memberBasicDataToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripTextBox();
            this.programsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripTextBox();
            this.addCoursesToolStripMenuItem = new ToolStripMenuItem();
            this.addCoursesToolStripMenuItem1 = new ToolStripMenuItem();
            this.manageCoursesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripTextBox();
            this.relativeReportsToolStripMenuItem = new ToolStripMenuItem();
            this.programFileReportToolStripMenuItem = new ToolStripMenuItem();
            this.courseFileReportToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripTextBox();
            this.printCourseTemplateToolStripMenuItem = new ToolStripMenuItem();
            this.courseDataToolStripMenuItem = new ToolStripMenuItem();
            this.courseCloToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripTextBox();
            this.help = new ToolStripMenuItem();
            this.gMPBOKToolStripMenuItem = new ToolStripMenuItem();
            this.userManualToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripTextBox();
            this.domainToolStripMenuItem = new ToolStripMenuItem();
            this.levelsOfDomainsToolStripMenuItem = new ToolStripMenuItem();
            this.levelsOfFocusAreasToolStripMenuItem = new ToolStripMenuItem();
            this.exampleForUsingCBAToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gv_domain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.domainModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_loa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Black;
            this.label4.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(345, 491);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0, 22);
            this.label4.TabIndex = 17;
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.flowLayoutPanel1.BackColor = Color.Black;
            this.flowLayoutPanel1.Location = new Point(199, 485);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(941, 34);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(222, 32);
            this.title.Margin = new Padding(4, 0, 4, 0);
            this.title.Name = "title";
            this.title.Size = new Size(277, 26);
            this.title.TabIndex = 21;
            this.title.Text = "Manage levels of Domains";
            // 
            // ddl_tier
            // 
            this.ddl_tier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_tier.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ddl_tier.FormattingEnabled = true;
            this.ddl_tier.Location = new Point(301, 159);
            this.ddl_tier.Name = "ddl_tier";
            this.ddl_tier.Size = new Size(132, 23);
            this.ddl_tier.TabIndex = 22;
            this.ddl_tier.SelectedIndexChanged += new EventHandler(this.ddl_tier_SelectedIndexChanged);
            // 
            // lblTier
            // 
            this.lblTier.AutoSize = true;
            this.lblTier.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTier.ForeColor = Color.FromArgb(37, 52, 73);
            this.lblTier.Location = new Point(248, 159);
            this.lblTier.Margin = new Padding(4, 0, 4, 0);
            this.lblTier.Name = "lblTier";
            this.lblTier.Size = new Size(45, 22);
            this.lblTier.TabIndex = 23;
            this.lblTier.Text = "Tier";
            // 
            // gv_domain
            // 
            this.gv_domain.AutoGenerateColumns = false;
            this.gv_domain.BackgroundColor = Color.WhiteSmoke;
            this.gv_domain.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(37, 52, 73);
            dataGridViewCellStyle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gv_domain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_domain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_domain.Columns.AddRange(new DataGridViewColumn[] {
            this.domainNameDataGridViewTextBoxColumn,
            this.domainID});
            this.gv_domain.DataSource = this.domainModelBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gv_domain.DefaultCellStyle = dataGridViewCellStyle2;
            this.gv_domain.EnableHeadersVisualStyles = false;
            this.gv_domain.Location = new Point(217, 239);
            this.gv_domain.Name = "gv_domain";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.gv_domain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gv_domain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_domain.Size = new Size(220, 139);
            this.gv_domain.TabIndex = 24;
            this.gv_domain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gv_domain_CellMouseClick);
            this.gv_domain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gv_domain_doubleclick);
            this.gv_domain.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.gv_domain_RowHeaderMouseClick);
            // 
            // domainNameDataGridViewTextBoxColumn
            // 
            this.domainNameDataGridViewTextBoxColumn.DataPropertyName = "domainName";
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.domainNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.domainNameDataGridViewTextBoxColumn.HeaderText = "Domain Name";
            this.domainNameDataGridViewTextBoxColumn.Name = "domainNameDataGridViewTextBoxColumn";
            this.domainNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.domainNameDataGridViewTextBoxColumn.Width = 170;
            // 
            // domainID
            // 
            this.domainID.DataPropertyName = "domainID";
            this.domainID.HeaderText = "Domain ID";
            this.domainID.Name = "domainID";
            this.domainID.Visible = false;
            this.domainID.Width = 5;
            // 
            // domainModelBindingSource
            // 
            this.domainModelBindingSource.DataSource = typeof(DomainModel);
            // 
            // gv_loa
            // 
            this.gv_loa.AutoGenerateColumns = false;
            this.gv_loa.BackgroundColor = Color.WhiteSmoke;
            this.gv_loa.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(37, 52, 73);
            dataGridViewCellStyle5.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.Window;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.gv_loa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gv_loa.ColumnHeadersHeight = 27;
            this.gv_loa.Columns.AddRange(new DataGridViewColumn[] {
            this.loaID,
            this.loaNameDataGridViewTextBoxColumn1,
            this.details});
            this.gv_loa.DataSource = this.loaModelBindingSource;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.gv_loa.DefaultCellStyle = dataGridViewCellStyle6;
            this.gv_loa.EnableHeadersVisualStyles = false;
            this.gv_loa.Location = new Point(432, 254);
            this.gv_loa.Name = "gv_loa";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.gv_loa.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gv_loa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv_loa.Size = new Size(396, 194);
            this.gv_loa.TabIndex = 26;
            this.gv_loa.Visible = false;
            this.gv_loa.CellContentClick += new DataGridViewCellEventHandler(this.gv_loa_CellContent);
            // 
            // loaID
            // 
            this.loaID.DataPropertyName = "loaID";
            this.loaID.HeaderText = "loaID";
            this.loaID.Name = "loaID";
            this.loaID.ReadOnly = true;
            this.loaID.Visible = false;
            // 
            // loaNameDataGridViewTextBoxColumn1
            // 
            this.loaNameDataGridViewTextBoxColumn1.DataPropertyName = "loaName";
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.loaNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.loaNameDataGridViewTextBoxColumn1.HeaderText = "Level of Achievement";
            this.loaNameDataGridViewTextBoxColumn1.Name = "loaNameDataGridViewTextBoxColumn1";
            this.loaNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.loaNameDataGridViewTextBoxColumn1.Width = 250;
            // 
            // details
            // 
            this.details.HeaderText = "Details";
            this.details.Name = "details";
            this.details.ReadOnly = true;
            this.details.Text = "Action Verbs";
            this.details.UseColumnTextForButtonValue = true;
            // 
            // loaModelBindingSource
            // 
            this.loaModelBindingSource.DataSource = typeof(LoaModel);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn_delLoa
            // 
            this.btn_delLoa.BackColor = Color.RoyalBlue;
            this.btn_delLoa.Cursor = Cursors.Hand;
            this.btn_delLoa.FlatAppearance.BorderSize = 0;
            this.btn_delLoa.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_delLoa.ForeColor = Color.White;
            this.btn_delLoa.Location = new Point(863, 117);
            this.btn_delLoa.Margin = new Padding(4, 3, 4, 3);
            this.btn_delLoa.Name = "btn_delLoa";
            this.btn_delLoa.Size = new Size(91, 33);
            this.btn_delLoa.TabIndex = 52;
            this.btn_delLoa.Text = "Delete";
            this.btn_delLoa.UseVisualStyleBackColor = false;
            this.btn_delLoa.Visible = false;
            this.btn_delLoa.Click += new EventHandler(this.btn_delLoa_Click);
            // 
            // btn_addLoa
            // 
            this.btn_addLoa.BackColor = Color.RoyalBlue;
            this.btn_addLoa.Cursor = Cursors.Hand;
            this.btn_addLoa.FlatAppearance.BorderSize = 0;
            this.btn_addLoa.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_addLoa.ForeColor = Color.White;
            this.btn_addLoa.Location = new Point(715, 117);
            this.btn_addLoa.Margin = new Padding(4, 3, 4, 3);
            this.btn_addLoa.Name = "btn_addLoa";
            this.btn_addLoa.Size = new Size(91, 33);
            this.btn_addLoa.TabIndex = 51;
            this.btn_addLoa.Text = "ADD";
            this.btn_addLoa.UseVisualStyleBackColor = false;
            this.btn_addLoa.Visible = false;
            this.btn_addLoa.Click += new EventHandler(this.btn_addLoa_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(954, 89);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 19);
            this.label2.TabIndex = 50;
            this.label2.Text = "*";
            this.label2.Visible = false;
            // 
            // loaName
            // 
            this.loaName.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.loaName.Location = new Point(749, 86);
            this.loaName.Margin = new Padding(4, 3, 4, 3);
            this.loaName.Name = "loaName";
            this.loaName.Size = new Size(197, 25);
            this.loaName.TabIndex = 49;
            this.loaName.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.RoyalBlue;
            this.label3.Location = new Point(699, 89);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 19);
            this.label3.TabIndex = 48;
            this.label3.Text = "LOA";
            this.label3.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.RoyalBlue;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(567, 93);
            this.btnDelete.Margin = new Padding(4, 3, 4, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 33);
            this.btnDelete.TabIndex = 47;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.RoyalBlue;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(423, 93);
            this.btnAdd.Margin = new Padding(4, 3, 4, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(91, 33);
            this.btnAdd.TabIndex = 46;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // star1
            // 
            this.star1.AutoSize = true;
            this.star1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.star1.ForeColor = Color.Red;
            this.star1.Location = new Point(654, 65);
            this.star1.Margin = new Padding(4, 0, 4, 0);
            this.star1.Name = "star1";
            this.star1.Size = new Size(17, 19);
            this.star1.TabIndex = 45;
            this.star1.Text = "*";
            this.star1.Visible = false;
            // 
            // dName
            // 
            this.dName.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dName.Location = new Point(472, 60);
            this.dName.Margin = new Padding(4, 3, 4, 3);
            this.dName.Name = "dName";
            this.dName.Size = new Size(171, 25);
            this.dName.TabIndex = 44;
            this.dName.Visible = false;
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.name.ForeColor = Color.RoyalBlue;
            this.name.Location = new Point(403, 63);
            this.name.Margin = new Padding(4, 0, 4, 0);
            this.name.Name = "name";
            this.name.Size = new Size(61, 19);
            this.name.TabIndex = 43;
            this.name.Text = "Domain";
            this.name.Visible = false;
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(679, 62);
            this.lblerror.Margin = new Padding(4, 0, 4, 0);
            this.lblerror.Name = "lblerror";
            this.lblerror.Size = new Size(0, 17);
            this.lblerror.TabIndex = 53;
            this.lblerror.Visible = false;
            // 
            // doid
            // 
            this.doid.AutoSize = true;
            this.doid.Location = new Point(276, 320);
            this.doid.Name = "doid";
            this.doid.Size = new Size(13, 13);
            this.doid.TabIndex = 54;
            this.doid.Text = "0";
            this.doid.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right));
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(923, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(217, 140);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 78;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right));
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(923, 345);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(217, 140);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(9, 360);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(184, 149);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = Color.FromArgb(37, 52, 73);
            this.menuStrip1.Dock = DockStyle.Left;
            this.menuStrip1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImeMode = ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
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
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = RightToLeft.No;
            this.menuStrip1.Size = new Size(203, 519);
            this.menuStrip1.TabIndex = 84;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.AutoSize = false;
            this.toolStripMenuItem7.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem7.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem7.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem7.ForeColor = Color.WhiteSmoke;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ReadOnly = true;
            this.toolStripMenuItem7.Size = new Size(195, 22);
            this.toolStripMenuItem7.Text = "GMP-BOK";
            this.toolStripMenuItem7.TextBoxTextAlign = HorizontalAlignment.Center;
            this.toolStripMenuItem7.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripTextBox1.BorderStyle = BorderStyle.None;
            this.toolStripTextBox1.Enabled = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new Size(194, 16);
            this.toolStripTextBox1.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // memberBasicDataToolStripMenuItem
            // 
            this.memberBasicDataToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.memberBasicDataToolStripMenuItem.ForeColor = Color.White;
            this.memberBasicDataToolStripMenuItem.Image = ((Image)(resources.GetObject("memberBasicDataToolStripMenuItem.Image")));
            this.memberBasicDataToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.memberBasicDataToolStripMenuItem.ImageTransparentColor = Color.Transparent;
            this.memberBasicDataToolStripMenuItem.Name = "memberBasicDataToolStripMenuItem";
            this.memberBasicDataToolStripMenuItem.Size = new Size(196, 23);
            this.memberBasicDataToolStripMenuItem.Text = "Member Basic Data";
            this.memberBasicDataToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.memberBasicDataToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            this.memberBasicDataToolStripMenuItem.Click += new EventHandler(this.memberBasicDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AutoSize = false;
            this.toolStripMenuItem1.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem1.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ReadOnly = true;
            this.toolStripMenuItem1.Size = new Size(195, 23);
            this.toolStripMenuItem1.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // programsToolStripMenuItem
            // 
            this.programsToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.programsToolStripMenuItem.ForeColor = Color.White;
            this.programsToolStripMenuItem.Image = ((Image)(resources.GetObject("programsToolStripMenuItem.Image")));
            this.programsToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.programsToolStripMenuItem.ImageTransparentColor = Color.Transparent;
            this.programsToolStripMenuItem.Name = "programsToolStripMenuItem";
            this.programsToolStripMenuItem.Size = new Size(196, 23);
            this.programsToolStripMenuItem.Text = "Programs";
            this.programsToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.programsToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            this.programsToolStripMenuItem.Click += new EventHandler(this.programsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AutoSize = false;
            this.toolStripMenuItem2.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem2.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ReadOnly = true;
            this.toolStripMenuItem2.Size = new Size(195, 23);
            this.toolStripMenuItem2.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // addCoursesToolStripMenuItem
            // 
            this.addCoursesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.addCoursesToolStripMenuItem1,
            this.manageCoursesToolStripMenuItem});
            this.addCoursesToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.addCoursesToolStripMenuItem.ForeColor = Color.White;
            this.addCoursesToolStripMenuItem.Image = ((Image)(resources.GetObject("addCoursesToolStripMenuItem.Image")));
            this.addCoursesToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.addCoursesToolStripMenuItem.ImageTransparentColor = Color.Transparent;
            this.addCoursesToolStripMenuItem.Name = "addCoursesToolStripMenuItem";
            this.addCoursesToolStripMenuItem.Size = new Size(196, 23);
            this.addCoursesToolStripMenuItem.Text = "Courses";
            this.addCoursesToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.addCoursesToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            // 
            // addCoursesToolStripMenuItem1
            // 
            this.addCoursesToolStripMenuItem1.BackColor = Color.FromArgb(37, 52, 73);
            this.addCoursesToolStripMenuItem1.ForeColor = Color.White;
            this.addCoursesToolStripMenuItem1.Name = "addCoursesToolStripMenuItem1";
            this.addCoursesToolStripMenuItem1.Size = new Size(171, 24);
            this.addCoursesToolStripMenuItem1.Text = "Add Courses";
            this.addCoursesToolStripMenuItem1.Click += new EventHandler(this.addCoursesToolStripMenuItem_Click);
            // 
            // manageCoursesToolStripMenuItem
            // 
            this.manageCoursesToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.manageCoursesToolStripMenuItem.ForeColor = Color.White;
            this.manageCoursesToolStripMenuItem.Name = "manageCoursesToolStripMenuItem";
            this.manageCoursesToolStripMenuItem.Size = new Size(171, 24);
            this.manageCoursesToolStripMenuItem.Text = "Select Course";
            this.manageCoursesToolStripMenuItem.Click += new EventHandler(this.manageCoursesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AutoSize = false;
            this.toolStripMenuItem3.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem3.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem3.Enabled = false;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ReadOnly = true;
            this.toolStripMenuItem3.Size = new Size(195, 23);
            this.toolStripMenuItem3.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // relativeReportsToolStripMenuItem
            // 
            this.relativeReportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.programFileReportToolStripMenuItem,
            this.courseFileReportToolStripMenuItem});
            this.relativeReportsToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.relativeReportsToolStripMenuItem.ForeColor = Color.White;
            this.relativeReportsToolStripMenuItem.Image = ((Image)(resources.GetObject("relativeReportsToolStripMenuItem.Image")));
            this.relativeReportsToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.relativeReportsToolStripMenuItem.ImageTransparentColor = Color.Transparent;
            this.relativeReportsToolStripMenuItem.Name = "relativeReportsToolStripMenuItem";
            this.relativeReportsToolStripMenuItem.Size = new Size(196, 23);
            this.relativeReportsToolStripMenuItem.Text = "Relative Reports";
            this.relativeReportsToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.relativeReportsToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            // 
            // programFileReportToolStripMenuItem
            // 
            this.programFileReportToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.programFileReportToolStripMenuItem.ForeColor = Color.White;
            this.programFileReportToolStripMenuItem.Name = "programFileReportToolStripMenuItem";
            this.programFileReportToolStripMenuItem.Size = new Size(215, 24);
            this.programFileReportToolStripMenuItem.Text = "Program File Report";
            this.programFileReportToolStripMenuItem.Click += new EventHandler(this.programFileReportToolStripMenuItem_Click);
            // 
            // courseFileReportToolStripMenuItem
            // 
            this.courseFileReportToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.courseFileReportToolStripMenuItem.ForeColor = Color.White;
            this.courseFileReportToolStripMenuItem.Name = "courseFileReportToolStripMenuItem";
            this.courseFileReportToolStripMenuItem.Size = new Size(215, 24);
            this.courseFileReportToolStripMenuItem.Text = "Course File Report";
            this.courseFileReportToolStripMenuItem.Click += new EventHandler(this.courseFileReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AutoSize = false;
            this.toolStripMenuItem4.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem4.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem4.Enabled = false;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ReadOnly = true;
            this.toolStripMenuItem4.Size = new Size(195, 23);
            this.toolStripMenuItem4.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // printCourseTemplateToolStripMenuItem
            // 
            this.printCourseTemplateToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.printCourseTemplateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.courseDataToolStripMenuItem,
            this.courseCloToolStripMenuItem});
            this.printCourseTemplateToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.printCourseTemplateToolStripMenuItem.ForeColor = Color.White;
            this.printCourseTemplateToolStripMenuItem.Image = ((Image)(resources.GetObject("printCourseTemplateToolStripMenuItem.Image")));
            this.printCourseTemplateToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.printCourseTemplateToolStripMenuItem.Name = "printCourseTemplateToolStripMenuItem";
            this.printCourseTemplateToolStripMenuItem.Size = new Size(196, 23);
            this.printCourseTemplateToolStripMenuItem.Text = "Print Course Template";
            this.printCourseTemplateToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.printCourseTemplateToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            // 
            // courseDataToolStripMenuItem
            // 
            this.courseDataToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.courseDataToolStripMenuItem.ForeColor = Color.White;
            this.courseDataToolStripMenuItem.Name = "courseDataToolStripMenuItem";
            this.courseDataToolStripMenuItem.Size = new Size(164, 24);
            this.courseDataToolStripMenuItem.Text = "Course Data";
            this.courseDataToolStripMenuItem.Click += new EventHandler(this.courseDataToolStripMenuItem_Click);
            // 
            // courseCloToolStripMenuItem
            // 
            this.courseCloToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.courseCloToolStripMenuItem.ForeColor = Color.White;
            this.courseCloToolStripMenuItem.Name = "courseCloToolStripMenuItem";
            this.courseCloToolStripMenuItem.Size = new Size(164, 24);
            this.courseCloToolStripMenuItem.Text = "Course ClOs";
            this.courseCloToolStripMenuItem.Click += new EventHandler(this.courseCloToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.AutoSize = false;
            this.toolStripMenuItem5.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem5.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem5.Enabled = false;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ReadOnly = true;
            this.toolStripMenuItem5.Size = new Size(195, 23);
            this.toolStripMenuItem5.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // help
            // 
            this.help.DropDownItems.AddRange(new ToolStripItem[] {
            this.gMPBOKToolStripMenuItem,
            this.userManualToolStripMenuItem,
            this.exampleForUsingCBAToolStripMenuItem});
            this.help.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.help.ForeColor = Color.White;
            this.help.Name = "help";
            this.help.Size = new Size(196, 23);
            this.help.Text = "? Help";
            this.help.TextAlign = ContentAlignment.MiddleLeft;
            this.help.TextDirection = ToolStripTextDirection.Horizontal;
            // 
            // gMPBOKToolStripMenuItem
            // 
            this.gMPBOKToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.gMPBOKToolStripMenuItem.ForeColor = Color.White;
            this.gMPBOKToolStripMenuItem.Name = "gMPBOKToolStripMenuItem";
            this.gMPBOKToolStripMenuItem.Size = new Size(235, 24);
            this.gMPBOKToolStripMenuItem.Text = "GMP-BOK";
            this.gMPBOKToolStripMenuItem.Click += new EventHandler(this.gmp_Click);
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.userManualToolStripMenuItem.ForeColor = Color.White;
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new Size(235, 24);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new EventHandler(this.userManual_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.AutoSize = false;
            this.toolStripMenuItem6.BackColor = Color.FromArgb(37, 52, 73);
            this.toolStripMenuItem6.BorderStyle = BorderStyle.None;
            this.toolStripMenuItem6.Enabled = false;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ReadOnly = true;
            this.toolStripMenuItem6.Size = new Size(195, 23);
            this.toolStripMenuItem6.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // domainToolStripMenuItem
            // 
            this.domainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.levelsOfDomainsToolStripMenuItem,
            this.levelsOfFocusAreasToolStripMenuItem});
            this.domainToolStripMenuItem.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.domainToolStripMenuItem.ForeColor = Color.White;
            this.domainToolStripMenuItem.Image = ((Image)(resources.GetObject("domainToolStripMenuItem.Image")));
            this.domainToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.domainToolStripMenuItem.ImageTransparentColor = Color.Transparent;
            this.domainToolStripMenuItem.Name = "domainToolStripMenuItem";
            this.domainToolStripMenuItem.Size = new Size(196, 23);
            this.domainToolStripMenuItem.Text = "GMP-Basic Information";
            this.domainToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            this.domainToolStripMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
            // 
            // levelsOfDomainsToolStripMenuItem
            // 
            this.levelsOfDomainsToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.levelsOfDomainsToolStripMenuItem.ForeColor = Color.White;
            this.levelsOfDomainsToolStripMenuItem.Name = "levelsOfDomainsToolStripMenuItem";
            this.levelsOfDomainsToolStripMenuItem.Size = new Size(160, 24);
            this.levelsOfDomainsToolStripMenuItem.Text = "Domains";
            this.levelsOfDomainsToolStripMenuItem.Click += new EventHandler(this.levelsOfDomainsToolStripMenuItem_Click);
            // 
            // levelsOfFocusAreasToolStripMenuItem
            // 
            this.levelsOfFocusAreasToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.levelsOfFocusAreasToolStripMenuItem.ForeColor = Color.White;
            this.levelsOfFocusAreasToolStripMenuItem.Name = "levelsOfFocusAreasToolStripMenuItem";
            this.levelsOfFocusAreasToolStripMenuItem.Size = new Size(160, 24);
            this.levelsOfFocusAreasToolStripMenuItem.Text = "Focus Areas";
            this.levelsOfFocusAreasToolStripMenuItem.Click += new EventHandler(this.levelsOfFocusAreasToolStripMenuItem_click);
            // 
            // exampleForUsingCBAToolStripMenuItem
            // 
            this.exampleForUsingCBAToolStripMenuItem.BackColor = Color.FromArgb(37, 52, 73);
            this.exampleForUsingCBAToolStripMenuItem.ForeColor = Color.White;
            this.exampleForUsingCBAToolStripMenuItem.Name = "exampleForUsingCBAToolStripMenuItem";
            this.exampleForUsingCBAToolStripMenuItem.Size = new Size(235, 24);
            this.exampleForUsingCBAToolStripMenuItem.Text = "Example for using CBA";
            this.exampleForUsingCBAToolStripMenuItem.Click += new EventHandler(this.ex_Click);
            // 
            // Domain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1140, 519);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.doid);
            this.Controls.Add(this.lblerror);
            this.Controls.Add(this.btn_delLoa);
            this.Controls.Add(this.btn_addLoa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loaName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.star1);
            this.Controls.Add(this.dName);
            this.Controls.Add(this.name);
            this.Controls.Add(this.gv_loa);
            this.Controls.Add(this.gv_domain);
            this.Controls.Add(this.lblTier);
            this.Controls.Add(this.ddl_tier);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Domain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Domains";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gv_domain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.domainModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_loa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
