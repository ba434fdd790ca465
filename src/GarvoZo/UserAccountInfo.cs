/*
 * Shows the logged-in account's login, staff name and privileges. The constructor builds the
 * controls and pairs each bold "You can/cannot" label with its description label through Tag.
 * ReadValues then fills everything from Program.Logged. setLabel uses each Tag to slide the
 * description to just after the verdict text, so the Tag pairing must come before ReadValues.
 */
using System;
using System.Windows.Forms;

namespace GarvoZo
{
    public partial class UserAccountInfo : Form
    {
        public UserAccountInfo()
        {
            InitializeComponent();

            // setLabel reads these pairings to move each description when the verdict text changes
            // width.
            this.lblViewStaff.Tag = this.lblDescripVS;
            this.lblEditStaff.Tag = this.lblDescripES;
            this.lblDeleteStaff.Tag = this.lblDescripDS;
            this.lblEditContracts.Tag = this.lblDescripEC;
            this.lblEditHolidays.Tag = this.lblDescripEH;
            this.lblEditPastHolidays.Tag = this.lblDescripEPH;
            this.lblViewRequests.Tag = this.lblDescripVR;
            this.lblEditRequests.Tag = this.lblDescripER;
            this.lblEditRotas.Tag = this.lblDescripERt;
            this.lblEditPastRotas.Tag = this.lblDescripEPRt;
            this.lblEditTemplates.Tag = this.lblDescripET;
            this.lblSaveFiles.Tag = this.lblDescripSF;

            this.ReadValues();
        }

        private static string YouCanOrNot(bool pState)
        {
            return pState ? Properties.Resources.FORM_USERACCOUNTINFO_PRIVILEGE_On : Properties.Resources.FORM_USERACCOUNTINFO_PRIVILEGE_Off;
        }

        private static void setLabel(Label pLabel, bool pState)
        {
            pLabel.Text = YouCanOrNot(pState);

            pLabel.ForeColor = pState ? Settings.Default.FORM_USERACCOUNT_PrivilegeOn : Settings.Default.FORM_USERACCOUNT_Privilege_Off;

            // A Tag that is unset or not a Label gives null, and the description stays where it
            // is. For example, a verdict at Left 9 that auto-sizes to 72 wide puts its description
            // at 81.
            Label lTag = pLabel.Tag as Label;
            if (lTag != null)
                lTag.Left = pLabel.Right;
        }

        private void ReadValues()
        {
            lblLoginValue.Text = Program.Logged.Login;

                // A negative ID means the account is not linked to any staff member, so the label
                // keeps its default explanatory text.
                if (Program.Logged.ID >= 0)
                    lblRealNameValue.Text = SQLiteAccess.GetEmployeeFullName(Program.Logged.ID);

                setLabel(lblViewStaff, Program.Logged.CanViewStaff);
                setLabel(lblEditStaff, Program.Logged.CanEditStaff);
                setLabel(lblDeleteStaff, Program.Logged.CanDeleteStaff);
                setLabel(lblEditContracts, Program.Logged.CanEditContracts);
                setLabel(lblEditHolidays, Program.Logged.CanEditHolidays);
                setLabel(lblEditPastHolidays, Program.Logged.CanEditPastHolidays);
                setLabel(lblViewRequests, Program.Logged.CanViewRequests);
                setLabel(lblEditRequests, Program.Logged.CanEditRequests);
                // Checking today's date shows whether current rotas can be edited.
                setLabel(lblEditRotas, Program.Logged.CanEditRota(DateTime.Now.Date));
                // new DateTime() is DateTime.MinValue, a date in the past, so this tests past-rota
                // editing.
                setLabel(lblEditPastRotas, Program.Logged.CanEditRota(new DateTime()));
                setLabel(lblEditTemplates, Program.Logged.CanEditTemplates);
                setLabel(lblSaveFiles, Program.Logged.CanSaveDatafiles);
        }
    }
}
