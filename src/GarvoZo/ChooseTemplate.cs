using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses one of the open file's templates, for the purpose the caption tells.
    /// </summary>
    public partial class ChooseTemplate : Form
    {
        public ChooseTemplate(string pCaption)
        {
            InitializeComponent();
            gbxTemplates.Text = pCaption;
            lbxTemplates.Items.AddRange(Program.CurrentFile._templates.Keys.OrderBy(_name => _name).ToArray());
            lbxTemplates.SelectedItem = Template.DefaultName;
            if (lbxTemplates.SelectedIndex < 0 && lbxTemplates.Items.Count > 0) lbxTemplates.SelectedIndex = 0;
        }

        public string Choice { get { return (string)lbxTemplates.SelectedItem; } }
    }
}
