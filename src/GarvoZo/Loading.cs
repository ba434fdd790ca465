using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Shown while a rota file is being read.
    /// </summary>
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
            lblLoading.Text = Properties.Resources.FORM_LOADING_LoadingFile;
        }
    }
}
