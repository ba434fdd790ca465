using System.Windows.Forms;

namespace GarvoZo
{
    public partial class AddRowToTemplate : Form
    {
        public StaffRole result;
    }
}
