using System;
using System.IO;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// The main window, shown once the logon succeeds; it is built before then, so its
    /// constructor must not read Program.Logged.
    /// </summary>
    public partial class MainForm : Form
    {
        private bool _closingDisabled;

        public MainForm()
        {
            InitializeComponent();
            Text = Properties.Resources.FORM_MAINFORM_Title;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            UpdateFileState();
        }

        /// <summary>
        /// Menu entries that write are enabled per the logged user, and the status bar tells the
        /// open files and whether the rota file is saved.
        /// </summary>
        private void UpdateFileState()
        {
            bool open = Program.CurrentFile != null;
            mnuSave.Enabled = mnuSaveAs.Enabled = open && Program.Logged.CanSaveDatafiles;
            lblSaved.Text = !open ? string.Empty : Program.CurrentFile.Modified ? Properties.Resources.UNSAVED : Properties.Resources.SAVED;
            lblFiles.Text = (SQLiteAccess.FileName ?? string.Empty) + (open ? " | " + Program.CurrentFile.FileName : string.Empty);
        }

        /// <summary>
        /// Asks the open file, when it is modified, whether it may be left; false stops the
        /// leaving.
        /// </summary>
        internal bool OKLeaving()
        {
            return Program.CurrentFile == null || Program.CurrentFile.OKLeaving();
        }

        /// <summary>
        /// Lets the user open or create the staff database and the rota file.
        /// </summary>
        internal void OpenOrCreateFiles()
        {
            if (!OKLeaving()) return;
            OpenFileMode rotas = Program.Logged.CanSaveDatafiles ? OpenFileMode.CreateOrOpen : OpenFileMode.OnlyOpenExisting;
            Program.OpenFilesForm = new OpenFiles(new OpenFileFormMode(OpenFileMode.CreateOrOpen, rotas));
            if (Program.OpenFilesForm.ShowDialog(this) == DialogResult.OK)
                FilesOpened();
            Program.OpenFilesForm.Dispose();
        }

        internal void FilesOpened()
        {
            Program.CurrentFile.OnModifiedChanged += _modified => UpdateFileState();
            UpdateFileState();
        }

        /// <summary>
        /// Writes the open rota file to its file.
        /// </summary>
        public void SaveFile()
        {
            SaveFileAs(Program.CurrentFile.FileName);
        }

        internal bool SaveFileAs(string pFileName)
        {
            try
            {
                Program.CurrentFile.SaveTo(File.Create(pFileName));
            }
            catch (Exception ex)
            {
                Program.LogError("Saving " + pFileName, ex);
                MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_SavingFileError_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_SavingFileError_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                UpdateFileState();
            }
            Program.MRURotasFiles.AddEntry(pFileName, false, true);
            return true;
        }

        /// <summary>
        /// Called by Program.Quit so that closing the form does not ask again.
        /// </summary>
        public void DisableFormClosing()
        {
            _closingDisabled = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (_closingDisabled) return;
            e.Cancel = true;
            if (MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_QuitProgram_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_QuitProgram_CAPTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (OKLeaving())
                Program.Quit();
        }

        public void EditHolidays(long pHolidayID, long? pEmployeeID)
        {
        }

        public void EditRequest(long pRequestID)
        {
        }

        public void SelectEmployee(long pEmployeeID)
        {
        }

        #region Menu
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            OpenOrCreateFiles();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            if (Program.ShowRotaSaveAsDialog(Path.GetDirectoryName(Program.CurrentFile.FileName)) == DialogResult.OK)
                SaveFileAs(Program.GetSelectedFileName);
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuMyAccount_Click(object sender, EventArgs e)
        {
            using (UserAccountInfo account = new UserAccountInfo())
                account.ShowDialog(this);
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            Program.aboutForm = new formAboutProgram();
            Program.aboutForm.ShowDialog(this);
            Program.aboutForm.Dispose();
        }
        #endregion
    }
}
