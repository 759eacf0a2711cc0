using System.Windows.Forms;

namespace FirstDeskAPP.UserForms
{
    public class Verb : Form
    {
        public Verb(string domainID, string loaID) { }
    }
}
