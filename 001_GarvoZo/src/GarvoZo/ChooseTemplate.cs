using System.Windows.Forms;

namespace GarvoZo
{
    public partial class ChooseTemplate : Form
    {
    }
}
