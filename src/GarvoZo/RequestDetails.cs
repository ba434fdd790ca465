/*
 * Loads a request row into the dialog's controls, and on OK writes them back and stores the row,
 * adding it when new or updating it otherwise. Delete and Reject both ask first and then delete
 * the row by its ID. Either of those, or a successful save, closes the dialog with OK. Unless the
 * logged user may edit requests, every control but Cancel is locked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// A time-off request: from when, until when, on which weekdays, outside which hours; only a
    /// user who may edit requests changes it.
    /// </summary>
    public partial class RequestDetails : Form
    {
        internal readonly Request Request;
        private readonly bool _new;
        private readonly CheckBox[] _weekdays;

        public RequestDetails(DataRow pRequest, bool pNew)
        {
            InitializeComponent();
            Request = new Request(pRequest);
            _new = pNew;
            Text = Request.Whose;
            rbxUntilSameDay.Text = Properties.Resources.FORM_REQUESTDETAILS_rbxUntilSameDay;
            // Save reads each box by its day's ToInt0 index, so the order of AllWeekdays has to
            // line up with that index.
            _weekdays = Time.AllWeekdays.Select(_day => new CheckBox { Text = Time.NameOfDay(_day), AutoSize = true, Checked = Request.Days.Contains(_day) }).ToArray();
            pnlWeekdays.Controls.AddRange(_weekdays);
            // The item index equals the quarter number, so SelectedIndex can take a stored Time
            // directly and SelectedItem gives it back.
            object[] times = Enumerable.Range(0, 96).Select(_quarter => (object)new TimeByQuarters((byte)_quarter)).ToArray();
            cbxNotBefore.Items.AddRange(times);
            cbxNotAfter.Items.AddRange(times);
            dtpFrom.Value = Request.startDate;
            // With no end date the picker still needs a value, so it shows the start date.
            dtpUntil.Value = Request.endDate ?? Request.startDate;
            // When the end differs from the start and is not null, both of these stay unchecked
            // and the designer's default, rbnUntil, stays checked.
            rbxUntilSameDay.Checked = Request.endDate == Request.startDate;
            rbnNoEnd.Checked = Request.endDate == null;
            chkNotBefore.Checked = Request.ForbiddenBeforeHour != null;
            // With no limit stored, a default item is still shown, but the checkbox stays clear,
            // so Save ignores the box.
            cbxNotBefore.SelectedIndex = Request.ForbiddenBeforeHour.HasValue ? Request.ForbiddenBeforeHour.Value.Time : 36;
            chkNotAfter.Checked = Request.ForbiddenAfterHour != null;
            cbxNotAfter.SelectedIndex = Request.ForbiddenAfterHour.HasValue ? Request.ForbiddenAfterHour.Value.Time : 68;
            chkPending.Checked = Request.Pending;
            txtComments.Text = Request.Comments;
            bool editable = Program.Logged.CanEditRequests;
            // Only top-level controls are walked; the weekday boxes follow the Enabled state of
            // their panel.
            foreach (Control control in Controls)
                if (control != btnCancel) control.Enabled = editable;
            btnDelete.Enabled = editable && !pNew;
            // Only an existing request that is still pending can be rejected.
            btnReject.Enabled = editable && !pNew && Request.Pending;
        }

        /// <summary>
        /// Writes the fields into the request and stores it; false when it would end before it
        /// starts.
        /// </summary>
        internal bool Save()
        {
            DateTime from = dtpFrom.Value.Date;
            // .Date drops the time of day; with "same day" chosen, the picker's value is ignored
            // and the end equals the start.
            DateTime? until = rbnNoEnd.Checked ? (DateTime?)null : rbxUntilSameDay.Checked ? from : dtpUntil.Value.Date;
            // A null end compares as false and passes. A start on the 10th with an end on the 8th
            // returns false before anything is written, and the dialog stays open.
            if (until < from) return false;
            Request.startDate = from;
            Request.endDate = until;
            Request.Days = Time.AllWeekdays.Where(_day => _weekdays[_day.ToInt0()].Checked).ToArray();
            Request.ForbiddenBeforeHour = chkNotBefore.Checked ? (TimeByQuarters)cbxNotBefore.SelectedItem : (TimeByQuarters?)null;
            Request.ForbiddenAfterHour = chkNotAfter.Checked ? (TimeByQuarters)cbxNotAfter.SelectedItem : (TimeByQuarters?)null;
            Request.Pending = chkPending.Checked;
            Request.Comments = txtComments.Text;
            if (_new) SQLiteAccess.AddNewRequest(Request.empID, Request.Row);
            else SQLiteAccess.UpdateRequest(Request.Row);
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Save()) DialogResult = DialogResult.OK;
        }

        private void Remove(string pMessage, string pCaption)
        {
            // Any answer but Yes leaves both the row and the dialog as they were.
            if (MessageBox.Show(pMessage, pCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            SQLiteAccess.DeleteRequest(Request.ID);
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Remove(Properties.Resources.MESSAGEBOX_QUESTION_DeleteRequest_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_DeleteRequest_CAPTION);
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            Remove(Properties.Resources.MESSAGEBOX_QUESTION_RejectRequest_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_RejectRequest_CAPTION);
        }
    }
}
