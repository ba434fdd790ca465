using System;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses the role of a new template row; on OK it is in result.
    /// </summary>
    public partial class AddRowToTemplate : Form
    {
        public StaffRole result;

        public AddRowToTemplate()
        {
            InitializeComponent();
            lbxRoles.DataSource = DataGridViewOpeningHrs.GetOptionsForAddAnother;
            lbxRoles.DisplayMember = "PositionName";
        }

        private void lbxRoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            result = lbxRoles.SelectedItem as StaffRole;
            lblExplanation.Text = result == null ? string.Empty : result.PositionExplanation;
        }
    }
}
