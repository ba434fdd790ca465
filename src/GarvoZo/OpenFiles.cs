using System;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses the staff database and the rota file, each an existing one (recent or browsed) or
    /// a new one, as far as the given mode allows, and opens them on OK.
    /// </summary>
    public partial class OpenFiles : Form
    {
        /// <summary>
        /// What the user chose for each file: open an existing one, create a new one, or nothing
        /// yet.
        /// </summary>
        internal readonly OpenFileFormMode Chosen = new OpenFileFormMode(OpenFileMode.ChoiceDisabled, OpenFileMode.ChoiceDisabled);

        public OpenFiles(OpenFileFormMode pAllowed)
        {
            InitializeComponent();
            btnSQLOpen.Enabled = pAllowed.SQLiteOpenEnabled;
            btnSQLCreate.Enabled = pAllowed.SQLiteCreateEnabled;
            btnRotaOpen.Enabled = pAllowed.RotaFileOpenEnabled;
            btnRotaCreate.Enabled = pAllowed.RotaFileCreateEnabled;
            cbxSQL.Items.AddRange(Program.MRUSQLFiles.GetList.ToArray());
            cbxRota.Items.AddRange(Program.MRURotasFiles.GetList.ToArray());
            cbxSQL.Enabled = pAllowed.SQLiteOpenEnabled;
            cbxRota.Enabled = pAllowed.RotaFileOpenEnabled;
            UpdateOK();
        }

        internal string SQLFileName { get { return (string)cbxSQL.SelectedItem; } }
        internal string RotaFileName { get { return (string)cbxRota.SelectedItem; } }

        private static void Choose(ComboBox pList, string pFileName)
        {
            if (!pList.Items.Contains(pFileName)) pList.Items.Insert(0, pFileName);
            pList.SelectedItem = pFileName;
        }

        internal void ChooseSQLFile(string pFileName, OpenFileMode pHow)
        {
            Choose(cbxSQL, pFileName);
            Chosen.SQLiteFile = pHow;
            UpdateOK();
        }

        internal void ChooseRotaFile(string pFileName, OpenFileMode pHow)
        {
            Choose(cbxRota, pFileName);
            Chosen.RotasFile = pHow;
            UpdateOK();
        }

        /// <summary>
        /// OK needs a valid choice, and a staff database: the chosen one or the one open.
        /// </summary>
        private void UpdateOK()
        {
            btnOK.Enabled = Chosen.IsValid && (Chosen.SQLiteFile != OpenFileMode.ChoiceDisabled || SQLiteAccess.FileName != null);
        }

        /// <summary>
        /// Creates or opens the chosen staff database; false when an existing file is not one.
        /// </summary>
        internal bool OpenSQLFile()
        {
            if (Chosen.SQLiteFile == OpenFileMode.OnlyCreateNew)
                SQLiteAccess.CreateDatabase(SQLFileName);
            else if (!SQLiteAccess.OpenDatabase(SQLFileName))
                return false;
            Program.MRUSQLFiles.AddEntry(SQLFileName, false, true);
            return true;
        }

        /// <summary>
        /// Creates the chosen rota file from its first week; without one the user is asked, and
        /// false means they gave none.
        /// </summary>
        internal bool CreateRotaFile(DateTime? pFirstMonday)
        {
            return Program.CreateDatabase(RotaFileName, pFirstMonday, string.Empty, DataFile.CopyThose.All);
        }

        /// <summary>
        /// Reads the chosen rota file as the open one; gives the exception when it cannot.
        /// </summary>
        internal Exception ReadRotaFile()
        {
            Program.LoadingForm = new Loading();
            Program.LoadingForm.Show(this);
            Program.LoadingForm.Refresh();
            Exception failure = Program.ReadDatabase(RotaFileName);
            Program.LoadingForm.Close();
            if (failure == null)
                Program.MRURotasFiles.AddEntry(RotaFileName, false, true);
            return failure;
        }

        #region Events
        private void cbxSQL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChooseSQLFile(SQLFileName, OpenFileMode.OnlyOpenExisting);
        }

        private void cbxRota_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChooseRotaFile(RotaFileName, OpenFileMode.OnlyOpenExisting);
        }

        private void btnSQLOpen_Click(object sender, EventArgs e)
        {
            if (Program.ShowSQLOpenDialog(null) == DialogResult.OK)
                ChooseSQLFile(Program.GetSelectedFileName, OpenFileMode.OnlyOpenExisting);
        }

        private void btnSQLCreate_Click(object sender, EventArgs e)
        {
            if (Program.ShowSQLSaveAsDialog(null) == DialogResult.OK)
                ChooseSQLFile(Program.GetSelectedFileName, OpenFileMode.OnlyCreateNew);
        }

        private void btnRotaOpen_Click(object sender, EventArgs e)
        {
            if (Program.ShowRotaOpenDialog(null) == DialogResult.OK)
                ChooseRotaFile(Program.GetSelectedFileName, OpenFileMode.OnlyOpenExisting);
        }

        private void btnRotaCreate_Click(object sender, EventArgs e)
        {
            if (Program.ShowRotaSaveAsDialog(null) == DialogResult.OK)
                ChooseRotaFile(Program.GetSelectedFileName, OpenFileMode.OnlyCreateNew);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Chosen.SQLiteFile != OpenFileMode.ChoiceDisabled)
            {
                if (!OpenSQLFile())
                {
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_InvalidSQLDbFormat_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_InvalidSQLDbFormat_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Chosen.SQLiteFile == OpenFileMode.OnlyOpenExisting && SQLiteAccess.GetEmployees().Length == 0)
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_INFO_EmptyDatabaseOpened_Message, Properties.Resources.MESSAGEBOX_INFO_EmptyDatabaseOpened_Caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (Chosen.RotasFile == OpenFileMode.OnlyCreateNew && !CreateRotaFile(null))
                return;
            if (ReadRotaFile() != null)
            {
                MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_InvalidFileFormat_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_InvalidFileFormat_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
