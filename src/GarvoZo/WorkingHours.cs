using System;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Opening and closing times of a day, in quarter hours; OK sets them for that day, Yes for
    /// Monday to Friday.
    /// </summary>
    public partial class WorkingHours : Form
    {
        public WorkingHoursSpan _workingHours;

        public WorkingHours(WorkingHoursSpan[] pHours, int pDay, bool pAllowMondayToFriday)
        {
            InitializeComponent();
            object[] times = Enumerable.Range(0, 96).Select(_quarter => (object)new TimeByQuarters((byte)_quarter)).ToArray();
            cbxOpen.Items.AddRange(times);
            cbxClose.Items.AddRange(times);
            WorkingHoursSpan hours = pHours[pDay];
            cbxOpen.SelectedIndex = hours.Open.Time;
            cbxClose.SelectedIndex = hours.Close.Time;
            Text = Time.NameOfDay(pDay);
            btnMondayToFriday.Visible = pAllowMondayToFriday;
        }

        private void Times_Changed(object sender, EventArgs e)
        {
            _workingHours.Open = new TimeByQuarters((byte)Math.Max(0, cbxOpen.SelectedIndex));
            _workingHours.Close = new TimeByQuarters((byte)Math.Max(0, cbxClose.SelectedIndex));
        }
    }
}
