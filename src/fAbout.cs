using System.Windows.Forms;

namespace chess_client
{
    public partial class fAbout : Form
    {
        public fAbout()
        {
            InitializeComponent();
        }
    }
}
