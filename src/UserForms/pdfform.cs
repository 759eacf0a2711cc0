using System.Drawing;
using System.Windows.Forms;

namespace FirstDeskAPP.UserForms
{
    /// <summary>
    /// Help window: shows one PDF from the Files folder in a browser control that fills the form.
    /// </summary>
    public class pdfform : Form
    {
        private WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;

        public pdfform(string path)
        {
            InitializeComponent();
            // The Focus Areas screen joins its paths with a backslash, which is not a separator
            // outside Windows, so both separators end the folder part of the title.
            this.Text = path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            webBrowser1.Navigate(path);
        }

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
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 
            // pdfform
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Name = "pdfform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
