/*
 * Shows, in a fixed dialog, the action verbs of one domain and level pair. The constructor parses
 * both ids, asks VerbModel for that pair's child rows, binds them to the grid, and copies the
 * level name from the first row into the heading beside the title.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Read-only list of the action verbs of one level of achievement, opened from the "Action
    /// Verbs" column of the Domains screen.
    /// </summary>
    public class Verb : Form
    {
        private Label title;
        private Label lblLoa;
        private DataGridView gv_verb;
        private DataGridViewTextBoxColumn verbID;
        private DataGridViewTextBoxColumn verbName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both ids arrive as text, as the Domains screen reads them from its grid and hidden label.
        /// </summary>
        public Verb(string domainID, string loaID)
        {
            InitializeComponent();
            // int.Parse throws FormatException on text that is not a whole number, so the caller
            // must pass digits for both ids.
            VerbModel vm = new VerbModel(int.Parse(domainID), int.Parse(loaID));
            List<VerbModel> verbs = vm.retriveVerb_child();
            gv_verb.DataSource = verbs;
            // Each row carries its level's name, so an empty list leaves the name blank.
            if (verbs != null && verbs.Count > 0)
                lblLoa.Text = verbs[0].loaName;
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
        /// Creates every control, so it has to run before the constructor touches gv_verb or
        /// lblLoa. AutoGenerateColumns is off, so the grid shows only the hidden verbID column and
        /// the verbName column, each bound to its row property through DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.title = new Label();
            this.lblLoa = new Label();
            this.gv_verb = new DataGridView();
            this.verbID = new DataGridViewTextBoxColumn();
            this.verbName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gv_verb)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(20, 15);
            this.title.Name = "title";
            this.title.Text = "Action Verbs of";
            // 
            // lblLoa
            // 
            this.lblLoa.AutoSize = true;
            this.lblLoa.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoa.ForeColor = Color.RoyalBlue;
            this.lblLoa.Location = new Point(170, 15);
            this.lblLoa.Name = "lblLoa";
            // 
            // gv_verb
            // 
            this.gv_verb.AllowUserToAddRows = false;
            this.gv_verb.AutoGenerateColumns = false;
            this.gv_verb.BackgroundColor = Color.WhiteSmoke;
            this.gv_verb.Columns.AddRange(new DataGridViewColumn[] {
            this.verbID,
            this.verbName});
            this.gv_verb.Location = new Point(20, 55);
            this.gv_verb.Name = "gv_verb";
            this.gv_verb.ReadOnly = true;
            this.gv_verb.Size = new Size(340, 220);
            this.gv_verb.TabIndex = 0;
            // 
            // verbID
            // 
            this.verbID.DataPropertyName = "verbID";
            this.verbID.Name = "verbID";
            this.verbID.Visible = false;
            // 
            // verbName
            // 
            this.verbName.DataPropertyName = "verbName";
            this.verbName.HeaderText = "Action Verb";
            this.verbName.Name = "verbName";
            this.verbName.Width = 280;
            // 
            // Verb
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(380, 295);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblLoa);
            this.Controls.Add(this.gv_verb);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Verb";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Action Verbs";
            ((System.ComponentModel.ISupportInitialize)(this.gv_verb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
