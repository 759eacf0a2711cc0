using System.Windows.Forms;

namespace FirstDeskAPP.UserForms
{
    public class report_prog : Form
    {
    }
}
