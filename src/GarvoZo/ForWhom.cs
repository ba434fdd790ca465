/*
 * Lists every employee from the database in a list box as "first last", with the employee ID as
 * each item's value, under a caption built from the given word, and exposes the chosen ID.
 */
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses the employee a new holiday or request is for.
    /// </summary>
    public partial class ForWhom : Form
    {
        public ForWhom(string pWhat)
        {
            InitializeComponent();
            Text = pWhat;
            lblCaption.Text = string.Format(Properties.Resources.FORM_FOR_WHOM_Caption, pWhat);
            lbxEmployees.DataSource = SQLiteAccess.GetEmployees().Select(_row => new Employee(_row))
                .Select(_employee => new System.Collections.Generic.KeyValuePair<long, string>(_employee.ID, _employee.firstName + " " + _employee.lastName)).ToList();
            lbxEmployees.DisplayMember = "Value";
            lbxEmployees.ValueMember = "Key";
        }

        /// <summary>
        /// -1 when the selected value is not a long, such as when nothing is selected or the list
        /// is empty.
        /// </summary>
        public long Choice { get { return lbxEmployees.SelectedValue is long ? (long)lbxEmployees.SelectedValue : -1; } }
    }
}
