/*
 * Loads the single member record into three text boxes when the form opens, and writes them back
 * through MemberModel.saveMember. Only the college name is required, and an empty or
 * whitespace-only name blocks the save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirstDeskAPP.Interfaces;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Member Basic Data: the college name, department name and objective that the reports print.
    /// </summary>
    public class Member : Form
    {
        private Label title;
        private Label lblCollege;
        private TextBox collegeName;
        private Label lblDep;
        private TextBox depName;
        private Label lblObjective;
        private TextBox objective;
        private Button btnSave;
        private Label lblerror;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;

        public Member()
        {
            InitializeComponent();
            BindData();
        }

        public void BindData()
        {
            // When the result is null, the three boxes stay empty.
            MemberModel m = MemberModel.retrieveMember();
            if (m != null)
            {
                collegeName.Text = m.collegename;
                depName.Text = m.depName;
                objective.Text = m.objective;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as blank; focus moves to the box and nothing is saved.
            if (string.IsNullOrWhiteSpace(collegeName.Text))
            {
                this.collegeName.Focus();
                errorProvider1.SetError(collegeName, "College name should not be left blank!");
            }
            else
            {
                // The old mark is cleared before saving, so only a database failure is reported.
                errorProvider1.SetError(collegeName, "");
                MemberModel m = new MemberModel()
                {
                    collegename = collegeName.Text,
                    depName = depName.Text,
                    objective = objective.Text
                };
                int rowAffect = MemberModel.saveMember(m);
                // A result below 1 counts as failure, for example 0 rows written.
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
                }
            }
        }

        /// <summary>
        /// The side menu hid the main window, the first of the open forms; it comes back so the
        /// user can go on.
        /// </summary>
        private void Member_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Show();
        }

        /// <summary>
        /// The components container owns errorProvider1.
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
        /// The objective box is multiline for longer text, and lblerror stays hidden until a save
        /// fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.title = new Label();
            this.lblCollege = new Label();
            this.collegeName = new TextBox();
            this.lblDep = new Label();
            this.depName = new TextBox();
            this.lblObjective = new Label();
            this.objective = new TextBox();
            this.btnSave = new Button();
            this.lblerror = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = Color.FromArgb(37, 52, 73);
            this.title.Location = new Point(30, 20);
            this.title.Name = "title";
            this.title.Text = "Member Basic Data";
            // 
            // lblCollege
            // 
            this.lblCollege.AutoSize = true;
            this.lblCollege.Location = new Point(33, 83);
            this.lblCollege.Name = "lblCollege";
            this.lblCollege.Text = "College Name";
            // 
            // collegeName
            // 
            this.collegeName.Location = new Point(160, 80);
            this.collegeName.Name = "collegeName";
            this.collegeName.Size = new Size(360, 20);
            this.collegeName.TabIndex = 0;
            // 
            // lblDep
            // 
            this.lblDep.AutoSize = true;
            this.lblDep.Location = new Point(33, 123);
            this.lblDep.Name = "lblDep";
            this.lblDep.Text = "Department Name";
            // 
            // depName
            // 
            this.depName.Location = new Point(160, 120);
            this.depName.Name = "depName";
            this.depName.Size = new Size(360, 20);
            this.depName.TabIndex = 1;
            // 
            // lblObjective
            // 
            this.lblObjective.AutoSize = true;
            this.lblObjective.Location = new Point(33, 163);
            this.lblObjective.Name = "lblObjective";
            this.lblObjective.Text = "Objective";
            // 
            // objective
            // 
            this.objective.Location = new Point(160, 160);
            this.objective.Multiline = true;
            this.objective.Name = "objective";
            this.objective.Size = new Size(360, 100);
            this.objective.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.RoyalBlue;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(160, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(91, 33);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblerror
            // 
            this.lblerror.AutoSize = true;
            this.lblerror.ForeColor = Color.Red;
            this.lblerror.Location = new Point(270, 290);
            this.lblerror.Name = "lblerror";
            this.lblerror.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Member
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(600, 340);
            this.Controls.Add(this.title);
            this.Controls.Add(this.lblCollege);
            this.Controls.Add(this.collegeName);
            this.Controls.Add(this.lblDep);
            this.Controls.Add(this.depName);
            this.Controls.Add(this.lblObjective);
            this.Controls.Add(this.objective);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblerror);
            this.Name = "Member";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Member Basic Data";
            this.FormClosed += new FormClosedEventHandler(this.Member_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
