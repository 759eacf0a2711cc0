using System.Windows.Forms;

namespace FirstDeskAPP.UserForms
{
    public class Managecourse : Form
    {
    }
}
