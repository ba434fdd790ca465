using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// An employee's details and contracts; contract changes are stored as they are made, the
    /// details on OK.
    /// </summary>
    public class UpdateEmployee : AddNewEmployee
    {
        private readonly long _employeeID;

        public UpdateEmployee(long pEmployeeID) : base(SQLiteAccess.GetEmployee(pEmployeeID))
        {
            _employeeID = pEmployeeID;
            Text = SQLiteAccess.GetEmployeeFullName(pEmployeeID);
            btnContract.Text = "Change contract...";
            btnDeleteContract.Visible = true;
            btnDeleteContract.Click += (_sender, _e) => DeleteContract();
            ReloadContracts();
        }

        private void ReloadContracts()
        {
            Contracts = SQLiteAccess.GetContracts(_employeeID);
            ShowContracts();
        }

        /// <summary>
        /// The contract that a change starts from: the one in force today, else the latest.
        /// </summary>
        private DataRow CurrentContract
        {
            get
            {
                var byDate = Contracts.AsEnumerable().OrderBy(_row => (DateTime)_row[2]);
                return byDate.LastOrDefault(_row => (DateTime)_row[2] <= DateTime.Today) ?? byDate.Last();
            }
        }

        /// <summary>
        /// The row a change edits: the current contract for an update, or a copy of it from today
        /// for a new one.
        /// </summary>
        internal DataRow ContractFor(InputAction pAction)
        {
            if (pAction == InputAction.Update) return CurrentContract;
            DataRow contract = Contracts.NewRow();
            contract.ItemArray = CurrentContract.ItemArray;
            contract[2] = DateTime.Today;
            return contract;
        }

        internal void SaveContract(DataRow pContract, InputAction pAction)
        {
            if (pAction == InputAction.Create)
                SQLiteAccess.AddNewContract(_employeeID, pContract);
            else
                SQLiteAccess.UpdateContract(pContract);
            ReloadContracts();
        }

        protected override void ChangeContract()
        {
            Program.newOrUpdateForm = new ContractNewOrUpdate();
            if (Program.newOrUpdateForm.ShowDialog(this) == DialogResult.OK)
            {
                InputAction action = Program.newOrUpdateForm.Choice;
                DataRow contract = ContractFor(action);
                Program.contractForm = new ContractDetails(contract);
                if (Program.contractForm.ShowDialog(this) == DialogResult.OK)
                    SaveContract(contract, action);
                Program.contractForm.Dispose();
            }
            Program.newOrUpdateForm.Dispose();
        }

        /// <summary>
        /// Deletes the contract selected, unless it is the last one.
        /// </summary>
        internal bool DeleteSelectedContract()
        {
            if (Contracts.Rows.Count < 2) return false;
            DataRow selected = Contracts.AsEnumerable().OrderBy(_row => (DateTime)_row[2]).ElementAt(Math.Max(0, lbxContracts.SelectedIndex));
            SQLiteAccess.DeleteContract((long)selected[0]);
            ReloadContracts();
            return true;
        }

        private void DeleteContract()
        {
            if (!DeleteSelectedContract())
                MessageBox.Show(Properties.Resources.MESSAGEBOX_INFORMATION_CannotDeleteLastContract_MESSAGE, Properties.Resources.MESSAGEBOX_INFORMATION_CannotDeleteLastContract_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        internal override void Save()
        {
            WriteFields();
            SQLiteAccess.UpdateEmployee(Employee);
        }
    }
}
