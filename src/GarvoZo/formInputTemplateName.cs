/*
 * Asks for a template name and keeps OK enabled only while the trimmed text passes Check. Each
 * text change reruns Check and colours the rules label on an invalid name. For a name already in
 * the current file's templates, it offers a free name on a button that copies it into the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Asks a template's name: it must follow the rules and not be taken; for a taken one a
    /// free name is offered.
    /// </summary>
    public partial class formInputTemplateName : Form
    {
        public formInputTemplateName(string pName, string pTitle, string pCaption)
        {
            InitializeComponent();
            Text = pTitle;
            lblCaption.Text = pCaption;
            // The rules text takes the box's MaxLength, 32 in the designer, as its format
            // argument.
            lblRules.Text = string.Format(Properties.Resources.TEMPLATEName_Rules, txtName.MaxLength);
            // Setting a non-empty name fires TextChanged, so it is checked at once; an empty one
            // leaves OK disabled, as the designer set it.
            txtName.Text = pName;
        }

        public string Choice { get { return txtName.Text.Trim(); } }

        internal static TemplateNameValidationError Check(string pName)
        {
            if (!Template.ValidateName(pName)) return TemplateNameValidationError.Invalid;
            // Reached only for a valid name, so an invalid name is never reported as taken.
            if (Program.CurrentFile._templates.ContainsKey(pName)) return TemplateNameValidationError.Taken;
            return TemplateNameValidationError.None;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            TemplateNameValidationError error = Check(Choice);
            btnOK.Enabled = error == TemplateNameValidationError.None;
            lblRules.ForeColor = error == TemplateNameValidationError.Invalid ? Settings.Default.LABELColour_Error : SystemColors.ControlText;
            lblTaken.Visible = btnSuggestion.Visible = error == TemplateNameValidationError.Taken;
            if (error == TemplateNameValidationError.Taken)
                btnSuggestion.Text = Program.CurrentFile.FreeTemplateName(Choice);
        }

        private void btnSuggestion_Click(object sender, EventArgs e)
        {
            txtName.Text = btnSuggestion.Text;
        }
    }
}
