using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Asks whether a contract change starts a new contract from a date, or updates the current
    /// one.
    /// </summary>
    public partial class ContractNewOrUpdate : Form
    {
        public ContractNewOrUpdate()
        {
            InitializeComponent();
        }

        public InputAction Choice { get { return rbnCreate.Checked ? InputAction.Create : InputAction.Update; } }
    }
}
