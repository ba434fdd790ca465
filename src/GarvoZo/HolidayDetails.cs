/*
 * Loads one holiday row into a Holiday wrapper, shows its fields, and enables editing only for a
 * user allowed to edit holidays when the last day is today or later, or for one also allowed to
 * edit past holidays. OK asks for confirmation when a pending holiday is being unchecked, then
 * Save copies the controls back and either adds or updates the row. Delete asks, removes the
 * holiday by ID, and also sets OK, so callers see the same result for a save and a delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// A holiday's type, days, pending state and comments. Only a user who may edit holidays
    /// changes them, and past ones only with the privilege for those.
    /// </summary>
    public partial class HolidayDetails : Form
    {
        internal readonly Holiday Holiday;
        private readonly bool _new;
        private readonly bool _wasPending;

        public HolidayDetails(DataRow pHoliday, bool pNew)
        {
            InitializeComponent();
            Holiday = new Holiday(pHoliday);
            _new = pNew;
            // A new holiday never counts as previously pending, so unchecking it never triggers
            // the acceptance question.
            _wasPending = !pNew && Holiday.pending;
            Text = Properties.Resources.FORM_HOLIDAYDETAILS_Caption.Replace("Edit", SQLiteAccess.GetEmployeeFirstName(Holiday.empID));
            cbxType.DataSource = HolidayTypes.HolidayTypesDataSource;
            cbxType.DisplayMember = "Key";
            cbxType.ValueMember = "Value";
            // Must come after DataSource and ValueMember, since the int is matched against the
            // bound Value entries.
            cbxType.SelectedValue = (int)Holiday.type;
            dtpFirstDay.Value = Holiday.startDate;
            dtpLastDay.Value = Holiday.endDate;
            chkPending.Checked = Holiday.pending;
            txtComments.Text = Holiday.comments;
            // Holiday ended yesterday, user can edit holidays but not past ones: every input and
            // OK are disabled, while Cancel stays usable.
            bool editable = Program.Logged.CanEditHolidays && (Holiday.endDate.Date >= DateTime.Today || Program.Logged.CanEditPastHolidays);
            foreach (Control control in new Control[] { cbxType, dtpFirstDay, dtpLastDay, chkPending, txtComments, btnOK })
                control.Enabled = editable;
            // A new holiday has no stored row to delete.
            btnDelete.Enabled = editable && !pNew;
        }

        /// <summary>
        /// A holiday that was pending and is no longer.
        /// </summary>
        internal bool Accepting { get { return _wasPending && !chkPending.Checked; } }

        /// <summary>
        /// Writes the fields into the holiday and stores it; false when its last day comes before
        /// its first.
        /// </summary>
        internal bool Save()
        {
            // Only dates are compared, so equal first and last days make a valid one-day holiday;
            // on false nothing is written.
            if (dtpLastDay.Value.Date < dtpFirstDay.Value.Date) return false;
            Holiday.type = (HolidayType)(int)cbxType.SelectedValue;
            Holiday.startDate = dtpFirstDay.Value.Date;
            Holiday.endDate = dtpLastDay.Value.Date;
            Holiday.pending = chkPending.Checked;
            Holiday.comments = txtComments.Text;
            if (_new) SQLiteAccess.AddNewHoliday(Holiday.empID, Holiday.row);
            else SQLiteAccess.UpdateHoliday(Holiday.row);
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Accepting && MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_AcceptPendingHoliday_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_AcceptPendingHoliday_CAPTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // When Save refuses the dates, the dialog stays open without any message.
            if (Save()) DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_DeleteHolidays_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_DeleteHolidays_CAPTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            SQLiteAccess.DeleteHoliday(Holiday.ID);
            DialogResult = DialogResult.OK;
        }
    }
}
