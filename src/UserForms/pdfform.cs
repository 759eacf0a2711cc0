using System.Windows.Forms;

namespace FirstDeskAPP.UserForms
{
    public class pdfform : Form
    {
        public pdfform(string path) { }
    }
}
