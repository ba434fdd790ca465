using System.Windows.Forms;

namespace GarvoZo
{
    public partial class WorkingHours : Form
    {
        public WorkingHoursSpan _workingHours;

        public WorkingHours(WorkingHoursSpan[] pHours, int pDay, bool pAllowMondayToFriday) { }
    }
}
