using System.Windows.Forms;

namespace GarvoZo
{
    public partial class ChooseWeek : Form
    {
        public System.DateTime GetChoice { get { return System.DateTime.Today.MondayOfThatWeek(); } }
    }
}
