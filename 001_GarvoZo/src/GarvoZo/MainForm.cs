using System;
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

        public void SaveFile()
        {
        }

        /// <summary>
        /// Called by Program.Quit so that closing the form does not ask again.
        /// </summary>
        public void DisableFormClosing()
        {
            _closingDisabled = true;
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
    }
}
