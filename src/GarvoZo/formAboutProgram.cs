/*
 * Shows the application's product name and version, read from Application when the form is built,
 * in a dialog that OK closes.
 */
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class formAboutProgram : Form
    {
        public formAboutProgram()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
