/*
 * Fills a fixed dialog with a name and two read-only numbers; its one button both accepts and
 * cancels, closing with OK.
 */
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Shows an employee's phone and mobile numbers.
    /// </summary>
    public partial class PhoneNumbers : Form
    {
        public PhoneNumbers(string pFullName, string pPhone, string pMobile)
        {
            InitializeComponent();
            Text = Properties.Resources.POPUP_PhonesMessageBoxTitle;
            lblNameValue.Text = pFullName;
            txtPhone.Text = pPhone;
            txtMobile.Text = pMobile;
        }
    }
}
