/*
 * Builds one check box per weekday in the order of Time.AllWeekdays, then ticks them from the
 * rota's stored days whenever any status button changes; the caller reads Status and Days
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Chooses a status, none, inventory or shut, and the days of the week that have it.
    /// </summary>
    public partial class SetDayStatus : Form
    {
        private readonly Rota _rota;
        internal readonly CheckBox[] _days;

        public SetDayStatus(Rota pRota)
        {
            InitializeComponent();
            _rota = pRota;
            rbnInventory.Text = Properties.Resources.STATUSCaption_Inventory;
            rbnShut.Text = Properties.Resources.STATUSCaption_Shut;
            _days = Time.AllWeekdays.Select(_day => new CheckBox { Text = Time.NameOfDay(_day), AutoSize = true }).ToArray();
            pnlDays.Controls.AddRange(_days);
            // Called by hand because the designer checks rbnNone before attaching the handler, so
            // no event set the caption and ticks.
            Status_Changed(null, EventArgs.Empty);
        }

        public SpecialDayStatus Status
        {
            get { return rbnShut.Checked ? SpecialDayStatus.Shut : rbnInventory.Checked ? SpecialDayStatus.Inventory : SpecialDayStatus.None; }
        }

        /// <summary>
        /// Relies on ToInt0 giving each weekday's position in AllWeekdays, the order _days was
        /// built in.
        /// </summary>
        public Weekday[] Days { get { return Time.AllWeekdays.Where(_day => _days[_day.ToInt0()].Checked).ToArray(); } }

        /// <summary>
        /// Ticks the days that have the chosen status now.
        /// </summary>
        private void Status_Changed(object sender, EventArgs e)
        {
            gbxDays.Text = Status == SpecialDayStatus.Shut ? Properties.Resources.STATUSGroupbox_Shut
                : Status == SpecialDayStatus.Inventory ? Properties.Resources.STATUSGroupbox_Inventory : "Days";
            bool[] have = _rota.StatusesAsBoolArray(Status);
            // Under None every box is cleared, so Days is then empty; each switch overwrites ticks
            // made under the previous status.
            for (int day = 0; day < 7; day++) _days[day].Checked = have[day] && Status != SpecialDayStatus.None;
        }
    }
}
