using System.Windows.Forms;

namespace GarvoZo
{
    public partial class EditNotes : Form
    {
        public string notes;

        public EditNotes() { }

        public EditNotes(string pTitle, Cell pCell) { }
    }
}
