using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Asks for a week on a calendar; the choice is the Monday of the week picked.
    /// </summary>
    public partial class ChooseWeek : Form
    {
        public ChooseWeek()
        {
            InitializeComponent();
        }

        public System.DateTime GetChoice { get { return calWeek.SelectionStart.MondayOfThatWeek(); } }
    }
}
