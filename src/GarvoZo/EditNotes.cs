/*
 * Lets the user edit a cell's notes in a text box; only the OK button copies the text into notes,
 * so notes stays null after a cancel.
 */
using System;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Edits the notes of a cell; on OK they are in notes.
    /// </summary>
    public partial class EditNotes : Form
    {
        public string notes;

        public EditNotes()
        {
            InitializeComponent();
            btnOK.Text = Properties.Resources.FORM_EDITNOTES_Back;
            btnCancel.Text = Properties.Resources.FORM_EDITNOTES_Cancel;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the controls exist before the title and
        /// text are set; a cell with null notes shows an empty box.
        /// </summary>
        public EditNotes(string pTitle, Cell pCell) : this()
        {
            Text = pTitle;
            txtNotes.Text = pCell.Notes ?? string.Empty;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            notes = txtNotes.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
