using System.Windows.Forms;

namespace GarvoZo
{
    public partial class ContractDetails : Form
    {
    }
}
