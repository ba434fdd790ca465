/*
 * Shows the generator's default parameters for editing and, on OK, copies the controls into a new
 * Parameters. The speed combo box holds pairs of a label and a SpeedMode, so its SelectedValue is
 * the enum itself. ShowMore hides or shows the extra group and refits the form and its buttons to
 * what is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Generator;

namespace GarvoZo
{
    /// <summary>
    /// The generator's parameters, from the defaults; more of them behind More settings. On OK
    /// they are in Result.
    /// </summary>
    public partial class SetGeneratorParameters : Form
    {
        /// <summary>
        /// Stays null unless OK was clicked.
        /// </summary>
        public Parameters Result;

        public SetGeneratorParameters()
        {
            InitializeComponent();
            Parameters defaults = Parameters.GetDefaultParameters();
            // Setting a NumericUpDown value outside its Minimum and Maximum throws, so each
            // default must lie in its control's range.
            nudAssistantsHours.Value = defaults.StoreAssistantsMaximumHours;
            nudRunnersHours.Value = defaults.StoreRunnersMaximumHours;
            nudFullShifts.Value = defaults.MaximumFullShiftsInARow;
            chkSplitWeekends.Checked = defaults.SplitWeekendsFairly;
            chkKeyFlow.Checked = defaults.KeyFlowOptimizationOn;
            chkAssistantsKeyFlow.Checked = defaults.AssistantsConsideredForKeyFlow;
            chkOverdays.Checked = defaults.PenalizeOverdays;
            chkPreviousWeek.Checked = defaults.ConsiderPreviousWeek;
            cbxSpeed.DataSource = new List<KeyValuePair<string, SpeedMode>>
            {
                new KeyValuePair<string, SpeedMode>(Properties.Resources.SPEEDMODE_Express, SpeedMode.Express),
                new KeyValuePair<string, SpeedMode>(Properties.Resources.SPEEDMODE_Fast, SpeedMode.Fast),
                new KeyValuePair<string, SpeedMode>(Properties.Resources.SPEEDMODE_Slow, SpeedMode.Slow)
            };
            // Key is the label shown and Value is what SelectedValue returns; both are set before
            // SelectedValue so the default can be matched.
            cbxSpeed.DisplayMember = "Key";
            cbxSpeed.ValueMember = "Value";
            cbxSpeed.SelectedValue = defaults.Speed;
            ShowMore(false);
        }

        private void ShowMore(bool pMore)
        {
            gbxMore.Visible = pMore;
            btnMore.Text = pMore ? Properties.Resources.FORM_SETGENERATORPAREMETERS_LessSettings : Properties.Resources.FORM_SETGENERATORPAREMETERS_MoreSettings;
            // The height is the lower visible group's bottom plus a button height and 20 pixels;
            // with gbxBasic.Bottom 200 and a button height of 23 it is 243, and the next line puts
            // the buttons at 210, 10 above the edge.
            ClientSize = new System.Drawing.Size(ClientSize.Width, (pMore ? gbxMore.Bottom : gbxBasic.Bottom) + btnOK.Height + 20);
            btnOK.Top = btnCancel.Top = btnMore.Top = ClientSize.Height - btnOK.Height - 10;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            ShowMore(!gbxMore.Visible);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The decimal values are cast to byte, which drops any fraction.
            Result = new Parameters
            {
                StoreAssistantsMaximumHours = (byte)nudAssistantsHours.Value,
                StoreRunnersMaximumHours = (byte)nudRunnersHours.Value,
                MaximumFullShiftsInARow = (byte)nudFullShifts.Value,
                SplitWeekendsFairly = chkSplitWeekends.Checked,
                KeyFlowOptimizationOn = chkKeyFlow.Checked,
                AssistantsConsideredForKeyFlow = chkAssistantsKeyFlow.Checked,
                PenalizeOverdays = chkOverdays.Checked,
                ConsiderPreviousWeek = chkPreviousWeek.Checked,
                Speed = (SpeedMode)cbxSpeed.SelectedValue
            };
            DialogResult = DialogResult.OK;
        }
    }
}
