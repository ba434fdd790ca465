using System;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Asks what to do with an imported template whose name is taken: modify the existing
    /// template with it, or rename it.
    /// </summary>
    public partial class TemplateModificationReaction : Form
    {
        public TemplateDecision Decision;

        public TemplateModificationReaction(string pName)
        {
            InitializeComponent();
            Text = Properties.Resources.FORM_SelectTemplates_Title_Duplicates;
            lblCaption.Text = string.Format(Properties.Resources.FORM_SelectTemplates_Caption_Duplicates, pName);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            Decision = TemplateDecision.ModifyExisting;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            Decision = TemplateDecision.Rename;
        }
    }
}
