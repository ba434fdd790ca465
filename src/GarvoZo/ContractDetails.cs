using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// A contract's date, hiring, position, hours and holiday allowance; OK writes them into its
    /// row, and only a user who may edit contracts can change them.
    /// </summary>
    public partial class ContractDetails : Form
    {
        private readonly DataRow _contract;

        /// <summary>
        /// The positions an employee can hold, each also off productivity.
        /// </summary>
        internal static List<StaffRole> Positions
        {
            get
            {
                Position[] single = { Position.StoreManager, Position.AssistantManager, Position.StoreDeputy, Position.StoreAssistant, Position.External };
                return single.Concat(single.Select(_position => _position | Position.Trainee)).Concat(new[] { Position.Trainee })
                    .Select(_position => new StaffRole(_position)).ToList();
            }
        }

        public ContractDetails(DataRow pContract)
        {
            InitializeComponent();
            _contract = pContract;
            cbxPosition.DataSource = Positions;
            cbxPosition.DisplayMember = "PositionName";
            cbxPosition.ValueMember = "position";
            dtpEffective.Value = (DateTime)pContract[2];
            chkHired.Checked = (bool)pContract[3];
            cbxPosition.SelectedValue = ((long)pContract[4]).To<Position>();
            nudHours.Value = (long)pContract[5];
            nudAllowance.Value = (long)pContract[6];
            bool editable = Program.Logged.CanEditContracts;
            foreach (Control control in new Control[] { dtpEffective, chkHired, cbxPosition, nudHours, nudAllowance, btnOK })
                control.Enabled = editable;
        }

        /// <summary>
        /// Writes the fields into the contract's row.
        /// </summary>
        internal void Accept()
        {
            _contract[2] = dtpEffective.Value.Date;
            _contract[3] = chkHired.Checked;
            _contract[4] = (long)(Position)cbxPosition.SelectedValue;
            _contract[5] = (long)nudHours.Value;
            _contract[6] = (long)nudAllowance.Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Accept();
            DialogResult = DialogResult.OK;
        }
    }
}
