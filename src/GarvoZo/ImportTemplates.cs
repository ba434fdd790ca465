using System;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses a rota file to import templates from, and which of its templates to copy.
    /// </summary>
    public partial class ImportTemplates : Form
    {
        public ImportTemplates()
        {
            InitializeComponent();
        }

        public string FileName { get { return txtFileName.Text; } }

        public DataFile.CopyThose Which { get { return rbnOnlyNew.Checked ? DataFile.CopyThose.OnlyNew : DataFile.CopyThose.All; } }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (Program.ShowImportTemplatesDialog(null) == DialogResult.OK)
                txtFileName.Text = Program.GetSelectedFileName;
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = System.IO.File.Exists(FileName);
        }
    }
}
