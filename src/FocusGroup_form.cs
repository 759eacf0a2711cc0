/*
 * Lets a user browse and edit a chain of tiers, domains, focus groups and focus areas, and see
 * which LOA entries are linked to each focus area. Selection flows downward: the tier picks the
 * domain list, the domain picks the focus group grid, a clicked focus group row loads its focus
 * areas, and the selected focus area checks its linked entries in ddl_loa. Each loader replaces a
 * grid or list data source with a fresh query result, and the add and delete handlers reload the
 * level they changed. Changing the tier or domain hides the focus area controls. The menu handlers
 * either open another form and hide this one, or open a PDF stored beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using FirstDeskAPP.Classes;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.UserForms;

namespace FirstDeskAPP
{
    public partial class FocusGroup_form : Form
    {
        /// <summary>
        /// Steps run in a set order. Each combo box needs a data source before its SelectedValue is
        /// read. With no tiers, SelectedValue is null and the int cast throws; with no domains, the
        /// domain id reads as 0, which has no focus groups.
        /// </summary>
        public FocusGroup_form()
        {
            InitializeComponent();

            BindData();

            // Binding ddl_tier raises SelectedIndexChanged, but its handler ignores it while the box
            // is unfocused. So the first domain list and focus group list are loaded here directly.
            int tier = (int)ddl_tier.SelectedValue;
            BindDataDomain(tier);

            int dom = Convert.ToInt32(ddl_dom.SelectedValue);
            getfgdomain(dom);

            // menuStrip1 exists only after InitializeComponent, so the custom colour table can be
            // attached only from this point on.
            menuStrip1.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
            // The year is read from the clock each time the form is built, so the footer needs no
            // edit when the year changes.
            label4.Text = "All rights reserved " + DateTime.Now.Year + " © TORNEZA, Developed by the CALNOZA Technical Team";
        }

        private void memberBasicDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This form is hidden, not closed, so it stays in memory while the new form is shown;
            // the other navigation handlers follow the same pattern.
            Member f2 = new Member();
            f2.Show();
            this.Hide();
        }

        private void levelsOfDomainsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Domain f2 = new Domain();
            f2.Show();
            this.Hide();
        }

        private void levelsOfFocusAreasToolStripMenuItem_click(object sender, EventArgs e)
        {
            // A fresh instance reruns the constructor, so every list is reloaded starting from the
            // first tier.
            FocusGroup_form f2 = new FocusGroup_form();
            f2.Show();
            this.Hide();
        }

        private void manageCoursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Managecourse f2 = new Managecourse();
            f2.Show();
            this.Hide();
        }

        public void BindData()
        {
            List<TierModel> tierModel = TierModel.retrieveTier();
            // Setting DataSource selects the first item and raises SelectedIndexChanged before
            // ValueMember is set; the handler ignores that event because the box is not focused.
            ddl_tier.DataSource = tierModel;
            ddl_tier.DisplayMember = "tierName";
            ddl_tier.ValueMember = "tierID";
        }

        public void BindDataDomain(int tier)
        {
            // The model serves only as a query filter: just tierID is set, and retrieveDomainTier
            // returns the domains for that tier.
            DomainModel domainModel = new DomainModel();
            domainModel.tierID = tier;
            List<DomainModel> DomModel = domainModel.retrieveDomainTier(domainModel);
            ddl_dom.DataSource = DomModel;
            ddl_dom.DisplayMember = "domainName";
            ddl_dom.ValueMember = "domainID";
        }

        private void getfgdomain(int fgd)
        {
            FirstDeskAPP.Interfaces.FocusGroup model = new FirstDeskAPP.Interfaces.FocusGroup();
            model.domainID = fgd;

            List<FirstDeskAPP.Interfaces.FocusGroup> collec = model.retrieveFGDomain(model);

            // AutoGenerateColumns is false, so only the three designer columns appear. The hidden
            // focusgroupID column is Cells[0] and the name is Cells[1], and the handlers read both
            // by index.
            gv_focusgroup.DataSource = collec;
        }

        private void getfocusArea(int fga)
        {
            FirstDeskAPP.Interfaces.FocusArea model = new FirstDeskAPP.Interfaces.FocusArea();
            model.focusgroupID = fga;

            List<FirstDeskAPP.Interfaces.FocusArea> collec = model.retrieveFocusArea(model);

            // Cells[0] holds the hidden focusareaID and Cells[1] the name; btn_delFA_click and
            // gv_focusarea_SelectionChanged depend on this order.
            gv_focusarea.DataSource = collec;
        }

        /// <summary>
        /// The Focused check lets only user-made changes reload the lists, and skips changes raised
        /// while a data source is being bound.
        /// </summary>
        private void ddl_tier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_tier.Focused == true)
            {
                int tier = (int)ddl_tier.SelectedValue;
                // Rebinding ddl_dom raises ddl_dom_SelectedIndexChanged, which does nothing because
                // ddl_dom is not focused. So the focus groups for the new first domain are loaded on
                // the next lines.
                BindDataDomain(tier);

                int dom = Convert.ToInt32(ddl_dom.SelectedValue);
                getfgdomain(dom);

                // Any focus areas on screen belong to a group from the old domain, so that whole
                // panel is hidden until a new group row is clicked.
                gv_focusarea.Visible = false;
                label3.Visible = false;
                faName.Visible = false;
                label2.Visible = false;
                btn_addFA.Visible = false;
                btn_delFA.Visible = false;
                ddl_loa.Visible = false;
                lbl_loa.Visible = false;
            }
        }

        private void getLoa()
        {
            // With no domains, SelectedValue is null and the int cast on the next line would
            // throw, so the list is emptied instead.
            if (ddl_dom.Items.Count > 0)
            {
                int dom_id = (int)ddl_dom.SelectedValue;
                LoaModel loaModel = new LoaModel();
                loaModel.domainID = dom_id;

                List<LoaModel> loas = loaModel.retrieveDomainloa(loaModel);
                ddl_loa.DataSource = loas;
                ddl_loa.DisplayMember = "loaName";
                ddl_loa.ValueMember = "loaID";
                // Check state is not part of the data binding, so every item is unchecked
                // explicitly after a rebind.
                for (int i = 0; i < ddl_loa.Items.Count; i++)
                {
                    ddl_loa.SetItemChecked(i, false);
                }
                // An empty query result removes the binding and the items, so the list shows
                // nothing rather than stale entries.
                if (!(loas.Count > 0))
                {
                    ddl_loa.DataSource = null;
                    ddl_loa.Items.Clear();
                }
            }
            else
            {
                ddl_loa.DataSource = null;
                ddl_loa.Items.Clear();
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing, so an empty
            // domain list gives domain id 0.
            int dom = Convert.ToInt32(ddl_dom.SelectedValue);

            if (string.IsNullOrWhiteSpace(fgName.Text))
            {
                fgName.Focus();
                errorProvider1.SetError(fgName, "Focus Area Group name should not be left blank!");
            }
            else
            {
                errorProvider1.SetError(fgName, "");

                FirstDeskAPP.Interfaces.FocusGroup model = new FirstDeskAPP.Interfaces.FocusGroup();
                model.focusName = fgName.Text;
                model.domainID = dom;

                // insertFG returns the new row id, and any value below 1 is treated as a failed
                // insert.
                int id = FirstDeskAPP.Interfaces.FocusGroup.insertFG(model);

                model.focusgroupID = id;

                if (id < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, Please contact to administrator!";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    fgName.Text = "";
                    // Reloads the same domain so the new group appears in the grid.
                    getfgdomain(dom);
                }
            }
        }

        private void ddl_dom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_dom.Focused == true)
            {
                int dom = (int)ddl_dom.SelectedValue;
                getfgdomain(dom);

                gv_focusarea.Visible = false;
                label3.Visible = false;
                faName.Visible = false;
                label2.Visible = false;
                btn_addFA.Visible = false;
                btn_delFA.Visible = false;
                ddl_loa.Visible = false;
                lbl_loa.Visible = false;
                // Rebinds the LOA list for the newly chosen domain, which also clears every check.
                getLoa();
            }

        }

        private void btnDelete_click(object sender, EventArgs e)
        {
            gv_focusarea.Visible = false;
            label3.Visible = false;
            faName.Visible = false;
            label2.Visible = false;
            btn_addFA.Visible = false;
            btn_delFA.Visible = false;

            lblerror.Text = "";
            // The red highlight marks the row awaiting confirmation; both branches below restore
            // the normal selection colour.
            gv_focusgroup.DefaultCellStyle.SelectionBackColor = Color.Red;


            // A row must be selected: with none, SelectedRows[0] throws. The name is copied into
            // fgName so the user sees which record the prompt refers to.
            fgName.Text = gv_focusgroup.SelectedRows[0].Cells[1].Value.ToString();

            int dom = (int)ddl_dom.SelectedValue;
            if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                int id = Convert.ToInt32(gv_focusgroup.SelectedRows[0].Cells[0].Value);

                FirstDeskAPP.Interfaces.FocusGroup delete = new FirstDeskAPP.Interfaces.FocusGroup();
                delete.focusgroupID = id;
                int i = delete.deleteFocusGroup(delete);

                gv_focusgroup.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");

                // A result below 1 is reported as a failure, and the message points to focus areas
                // that still use the group. The grid is reloaded in either case.
                if (i < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please check that this FocusGroup is not used in Focus Areas.";
                }
                getfgdomain(dom);

                fgName.Text = "";
            }
            else
            {

                fgName.Text = "";
                gv_focusgroup.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");
                getfgdomain(dom);
            }
        }

        private void gv_focusgroup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header click, which loads nothing.
            if (e.RowIndex >= 0)
            {
                gv_focusgroup.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");
                int fga = (int)gv_focusgroup.Rows[e.RowIndex].Cells["focusgroupID"].Value;
                getfocusArea(fga);

                // The first focus area is selected and the selection handler is called directly so
                // the LOA checks match it. When the group has no focus areas, that handler is not
                // called here.
                if (gv_focusarea.RowCount > 0)
                {
                    gv_focusarea.Rows[0].Selected = true;
                    gv_focusarea_SelectionChanged(gv_focusarea, new EventArgs());
                }

                gv_focusarea.Visible = true;

                ddl_loa.Visible = true;
                lbl_loa.Visible = true;
                lblerror.Text = "";
            }
        }

        private void gv_focusgroup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btn_addFA_Click(object sender, EventArgs e)
        {
            // The parent group id comes from the selected row of gv_focusgroup, so a row must be
            // selected before adding.
            int fgroup = Convert.ToInt32(gv_focusgroup.SelectedRows[0].Cells[0].Value);
            if (string.IsNullOrWhiteSpace(faName.Text))
            {
                faName.Focus();
                errorProvider1.SetError(faName, "Focus Area name should not be left blank!");
            }
            else
            {
                errorProvider1.SetError(faName, "");

                FirstDeskAPP.Interfaces.FocusArea model = new FirstDeskAPP.Interfaces.FocusArea();
                model.focusareaName = faName.Text;
                model.focusgroupID = fgroup;

                // Same failure rule as insertFG: an id below 1 means nothing was inserted.
                int id = FirstDeskAPP.Interfaces.FocusArea.insertFA(model);

                model.focusareaID = id;

                if (id < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "There is error in inserting, please contact to administrator!";
                }
                else
                {
                    errorProvider1.Clear();
                    lblerror.Visible = false;
                    MessageBox.Show("Data saved successfully!", "Confirmation");
                    faName.Text = "";
                    // Reloads the parent group's focus areas and re-shows the editing controls so
                    // further entries can be added.
                    getfocusArea(fgroup);
                    gv_focusarea.Visible = true;
                    label3.Visible = true;
                    faName.Visible = true;
                    label2.Visible = true;
                    btn_addFA.Visible = true;
                    btn_delFA.Visible = true;
                }
            }

        }

        private void btn_delFA_click(object sender, EventArgs e)
        {
            gv_focusarea.DefaultCellStyle.SelectionBackColor = Color.Red;


            faName.Text = gv_focusarea.SelectedRows[0].Cells[1].Value.ToString();


            // fga is the parent focus group, used to reload the focus area grid whether or not the
            // delete is confirmed.
            int fga = Convert.ToInt32(gv_focusgroup.SelectedRows[0].Cells[0].Value);
            if (MessageBox.Show("Are you sure to delete this record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                int id = Convert.ToInt32(gv_focusarea.SelectedRows[0].Cells[0].Value);

                FirstDeskAPP.Interfaces.FocusArea delete = new FirstDeskAPP.Interfaces.FocusArea();
                delete.focusareaID = id;
                int i = delete.deleteFocusArea(delete);
                gv_focusarea.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");

                // deleteFocusArea returning below 1 is shown as an error, and the grid is still
                // reloaded.
                if (i < 1)
                {
                    lblerror.Visible = true;
                    lblerror.Text = "An error occurred. Please try again later or contact Administrator.";
                }
                getfocusArea(fga);

                faName.Text = "";
            }
            else
            {

                faName.Text = "";
                gv_focusarea.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");
                getfocusArea(fga);
            }
        }

        private void addCoursesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Course f2 = new Course();
            f2.Show();
            this.Hide();
        }

        private void courseDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseData f2 = new CourseData();
            f2.Show();
            this.Hide();
        }

        private void courseCloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseClos f2 = new CourseClos();
            f2.Show();
            this.Hide();
        }

        private void gv_focusarea_SelectionChanged(object sender, EventArgs e)
        {
            // Restores the normal selection colour, undoing the red set by btn_delFA_click.
            gv_focusarea.DefaultCellStyle.SelectionBackColor = System.Drawing.ColorTranslator.FromHtml("#B9D1EA");
            // The sender is cast because gv_focusgroup_CellMouseClick also calls this handler
            // directly, passing gv_focusarea.
            DataGridView se = (DataGridView)sender;
            if (se.SelectedRows.Count > 0)
            {
                // getLoa rebinds the list for the current domain and unchecks everything, so a
                // focus area with no links shows no checks.
                getLoa();

                FoAreaLoaModel model = new FoAreaLoaModel();
                int fo_id = Convert.ToInt32(gv_focusarea.SelectedRows[0].Cells[0].Value);
                List<FoAreaLoaModel> faloaModel = model.retrieveFoAreaLoa(fo_id);
                if (faloaModel.Count > 0)
                {
                    if (ddl_loa.Items.Count > 0)
                    {
                        
                        for (int i = 0; i < ddl_loa.Items.Count; i++)
                        {
                            ddl_loa.SetItemChecked(i, false);
                            ddl_loa.Refresh();
                        }
                        // Each linked loaID is compared with every list item, so the cost is links
                        // times items: for example, 3 links and 10 items take 30 comparisons.
                        // Items cast to LoaModel because the data source is a List<LoaModel>.
                        for (int i = 0; i < faloaModel.Count; i++)
                        {
                            for (int j = 0; j < ddl_loa.Items.Count; j++)
                            {
                                LoaModel item = ddl_loa.Items[j] as LoaModel;
                                if (item.loaID == faloaModel[i].loaID)
                                {
                                    // Setting SelectedValue moves the highlight as well as the
                                    // check, so the last matched entry ends up selected.
                                    ddl_loa.SelectedValue = faloaModel[i].loaID;
                                    ddl_loa.SetItemChecked(j, true);
                                }
                            }
                        }
                    }
                }
            }

       }

        private void gmp_Click(object sender, EventArgs e)
        {
            // The PDF path is built under a Files folder next to the executable. The viewer opens
            // alongside this form, which stays visible.
            string path = System.Windows.Forms.Application.StartupPath;
            string pdfToOpen = System.IO.Path.Combine(path, @"Files\GMP-Bok bookmarked.pdf");
            pdfform pdff = new pdfform(pdfToOpen);
            pdff.Show();
        }

        private void userManual_Click(object sender, EventArgs e)
        {
            string path = System.Windows.Forms.Application.StartupPath;
            string pdfToOpen = System.IO.Path.Combine(path, @"Files\USER MANUAL_GMP-BOK-v1.pdf");
            pdfform pdff = new pdfform(pdfToOpen);
            pdff.Show();
        }

        private void programsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddProgramm f2 = new AddProgramm();
            f2.Show();
            this.Hide();
        }

        private void programFileReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            report_prog f2 = new report_prog();
            f2.Show();
            this.Hide();
        }

        private void courseFileReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CourseFile f2 = new CourseFile();
            f2.Show();
            this.Hide();
        }

        /// <summary>
        /// Uses the same StartupPath and Files folder rule as the other help handlers.
        /// </summary>
        private void ex_Click(object sender, EventArgs e)
        {
            string path = System.Windows.Forms.Application.StartupPath;
            string pdfToOpen = System.IO.Path.Combine(path, @"Files\Method of using the BoK tables 2026 and the GMP-BoK CBA.pdf");
            pdfform pdff = new pdfform(pdfToOpen);
            pdff.Show();
        }
    }
}
