/*
 * Collects a new employee's personal fields and a one-row contract table, then stores both. The
 * public constructor creates a fresh employee row and a contract starting today, then chains to
 * the protected constructor, which fills the controls from the row. On OK, DoesValidate runs
 * first; only if it passes does Save copy the controls back into the row, insert the employee, and
 * insert the contract under the returned id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// A new employee's details and first contract; UpdateEmployee shows the same fields for an
    /// existing one.
    /// </summary>
    public partial class AddNewEmployee : Form, IValidating
    {
        /// <summary>
        /// Columns are read by index: 1–4 names and phones, 5 birth date, 6 sex as a bool (true is
        /// Male), 7 address, 8 NI number; Save puts the new id into column 0.
        /// </summary>
        internal readonly DataRow Employee;
        /// <summary>
        /// The protected constructor leaves this null, so it must be set before ShowContracts, Save
        /// or ChangeContract runs.
        /// </summary>
        internal DataTable Contracts;

        /// <summary>
        /// A new employee, with a first contract from today.
        /// </summary>
        public AddNewEmployee() : this(SQLiteAccess.SpawnEmployeesRow())
        {
            Contracts = SQLiteAccess.GetContracts(-1);
            // Column 2 is the start date that ShowContracts sorts on, and column 8 is the text it
            // lists.
            Contracts.Rows.Add(null, null, DateTime.Today, true, (long)Position.StoreAssistant, 40L, 20L, null);
            ShowContracts();
        }

        protected AddNewEmployee(DataRow pEmployee)
        {
            // Runs first because the control fields are null until it runs.
            InitializeComponent();
            Employee = pEmployee;
            // Index 0 is Female and 1 is Male; the constructor and WriteFields both rely on this
            // order.
            cbxSex.Items.AddRange(new object[] { "Female", "Male" });
            txtFirstName.Text = pEmployee[1] as string ?? string.Empty;
            txtLastName.Text = pEmployee[2] as string ?? string.Empty;
            txtPhone.Text = pEmployee[3] as string ?? string.Empty;
            txtMobile.Text = pEmployee[4] as string ?? string.Empty;
            // A null or non-date value shows a date twenty years before today.
            dtpBirthDate.Value = pEmployee[5] is DateTime ? (DateTime)pEmployee[5] : DateTime.Today.AddYears(-20);
            cbxSex.SelectedIndex = pEmployee[6] is bool && (bool)pEmployee[6] ? 1 : 0;
            txtAddress.Text = pEmployee[7] as string ?? string.Empty;
            txtNIN.Text = pEmployee[8] as string ?? string.Empty;
        }

        /// <summary>
        /// Lists the contracts by the changes each made.
        /// </summary>
        protected void ShowContracts()
        {
            // Describes each row in start-date order; the sorted sequence is not kept, so the next
            // line sorts again.
            Contracts.AsEnumerable().OrderBy(_row => (DateTime)_row[2]).DescribeAllContracts();
            lbxContracts.DataSource = Contracts.AsEnumerable().OrderBy(_row => (DateTime)_row[2]).Select(_row => (string)_row[8]).ToList();
        }

        /// <summary>
        /// Error for a missing first or last name, else Fine; the labels of missing names turn the
        /// error colour.
        /// </summary>
        public KeyValuePair<int, string> DoesValidate()
        {
            FormValidationResult result = FormValidationResult.Fine;
            List<string> messages = new List<string>();
            // Every call resets the label colour, so a name that is now filled in loses the error
            // colour.
            Action<Label, bool, string> check = (_label, _wrong, _message) =>
            {
                _label.ForeColor = _wrong ? Settings.Default.LABELColour_Error : SystemColors.ControlText;
                if (!_wrong) return;
                messages.Add(_message);
                result = FormValidationResult.Error;
            };
            // Because of Trim, a name made only of spaces counts as missing.
            check(lblFirstName, txtFirstName.Text.Trim() == string.Empty, "The first name is missing.");
            check(lblLastName, txtLastName.Text.Trim() == string.Empty, "The last name is missing.");
            // Value is empty when no check failed.
            return new KeyValuePair<int, string>((int)result, string.Join(Environment.NewLine, messages.ToArray()));
        }

        /// <summary>
        /// Copies the fields into the employee's row.
        /// </summary>
        protected void WriteFields()
        {
            Employee[1] = txtFirstName.Text.Trim();
            Employee[2] = txtLastName.Text.Trim();
            Employee[3] = txtPhone.Text.Trim();
            Employee[4] = txtMobile.Text.Trim();
            // .Date drops the time of day.
            Employee[5] = dtpBirthDate.Value.Date;
            Employee[6] = cbxSex.SelectedIndex == 1;
            Employee[7] = txtAddress.Text.Trim();
            Employee[8] = txtNIN.Text.Trim();
        }

        /// <summary>
        /// Stores the new employee and their first contract.
        /// </summary>
        internal virtual void Save()
        {
            WriteFields();
            // The employee goes in first, because the contract needs the id that comes back.
            long id = SQLiteAccess.AddNewEmployee(Employee);
            Employee[0] = id;
            // Only the first contract row is stored.
            SQLiteAccess.AddNewContract(id, Contracts.Rows[0]);
        }

        /// <summary>
        /// Edits the first contract.
        /// </summary>
        protected virtual void ChangeContract()
        {
            Program.contractForm = new ContractDetails(Contracts.Rows[0]);
            if (Program.contractForm.ShowDialog(this) == DialogResult.OK)
                ShowContracts();
            // Disposed whether or not the dialog returned OK.
            Program.contractForm.Dispose();
        }

        private void btnContract_Click(object sender, EventArgs e)
        {
            ChangeContract();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            KeyValuePair<int, string> validation = DoesValidate();
            if (validation.Key == (int)FormValidationResult.Error)
            {
                MessageBox.Show(validation.Value, Properties.Resources.MESSAGEBOX_ERROR_ValidationError_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Save();
            // Set only after Save returns, so if Save throws, the form stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
