using System.Windows.Forms;

namespace chess_client
{
    public partial class fCreateAccount : Form
    {
        public fCreateAccount()
        {
            InitializeComponent();
        }
    }
}
