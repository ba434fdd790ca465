using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System;

namespace GarvoZo
{
    /// <summary>
    /// For EmployeeCell class, contains an employee, his position and holidays
    /// </summary>
    [Serializable()]
    public class EmployeeInRota : IComparable
    {
        private Rota ParentRefill;
        [NonSerialized]
        public Employee employee;
        public string display;
        public double Hours;
        public int ContractHours;
        public bool IsContractHoursCalculated;
        private string PositionName;
        public Position HisPosition;
        
        public System.Collections.Generic.KeyValuePair<bool[], Contract[]> ContractStatuses; 

        public KeyValuePair<bool[], Holiday[]> HolidayStatuses;
        public KeyValuePair<bool[], List<Request>[]> RequestStatuses;

        public bool IsOffProductivity
        {
            get
            {
                return HisPosition.OffProd();
            }
        }

        /// <summary>
        /// Every day with a contract must be a store-runner role; days without a contract are
        /// ignored, so a week with no contracts at all counts as store runner.
        /// </summary>
        public bool IsStoreRunner
        {
            get
            {
                // Assumes ContractStatuses holds seven entries, Monday to Sunday.
                for (int i = 0; i < 7; i++)
                {
                    if (ContractStatuses.Value[i] != null)
                        if (!ContractStatuses.Value[i].role.IsStoreRunner()) return false;
                }
                return true;
            }
        }

        public EmployeeInRota(Employee e, Rota pRefill)
        {
            employee = e;
            ParentRefill = pRefill;
        }

        /// <summary>
        /// Works out, how many hours of work does one employee have (based on his shifts in the table).
        /// </summary>
        public void RecalculateHours(List<Shift> pShifts)
        {
            SumOfHours sum = new SumOfHours();

            foreach (Shift shift in pShifts)
            {
                sum += shift.Length();
            }

            Hours = sum.GetTotal;
        }

        /// <summary>
        /// Recomputes the amount of hours he's supposed to work based on his contract, position and holidays.
        /// </summary>
        /// <param name="pContractsPosition">Set only if contracts or position were changed.</param>
        /// <param name="pHolidays">Set to true only if holidays were changed.</param>
        /// <param name="pMonday">The Monday of the week being recalculated.</param>
        public void RecalculateContractsHolidaysAndPosition(bool pContractsPosition, bool pHolidays, bool pRequests, DateTime pMonday)
        {

            if (pContractsPosition)
            {
                ContractStatuses = SQLiteAccess.GetContractsForWeek(this.employee.ID, pMonday);
                KeyValuePair<int, bool> kvp = SQLiteAccess.ComputeWorkingHoursForWeek(employee.ID, pMonday);

                ContractHours = kvp.Key;
                IsContractHoursCalculated = kvp.Value;

                RecalculatePosition();
            }

            if (pHolidays)
                HolidayStatuses = SQLiteAccess.GetHolidaysForWeek(this.employee.ID, pMonday, true);

            if (pRequests)
                RequestStatuses = SQLiteAccess.GetRequestsForWeek(this.employee.ID, pMonday);
        }

        /// <summary>
        /// Tells you if given employee can work given shift, based on his contracts, holidays and requests for that week.
        /// </summary>
        public bool CanWork(Shift pShift)
        {
            if (pShift.Parent.Mode == SheetType.Rota)
                if (pShift.When < ParentRefill.Monday | pShift.When > ParentRefill.Monday.AddDays(6))
                {
                    Debugger.Break();
                    return false;
                }

            int when = pShift.Day.ToInt0();
            // The day index from ToInt0 indexes the per-day arrays, so each status pair must hold
            // seven entries before CanWork is called.
            if (ContractStatuses.Key[when] == false) return false;
            if (HolidayStatuses.Key[when] == true) return false;
            // A request blocks the shift only if one of that day's requests collides with it; a
            // request alone does not.
            if (RequestStatuses.Key[when] == true)
                if (RequestStatuses.Value[when].ToArray().DoesAnyCollideWith(pShift, false)) return false;
            return true;
        }

        /// <summary>
        /// Settles the position this employee holds within the current week. Not the best, but hey, people do BAD things in this life (like, have both temporary and pensioner positions in same week). I just take the best and list the rest as alternatives.
        /// </summary>
        private void RecalculatePosition()
        {
            List<string> PositionNames = new List<string>();
            Position Best = Position.None;

            foreach (Contract c in ContractStatuses.Value)
            {
                String s = String.Empty;
                if (c != null && c.Hired)
                {
                    s = c.role.ToShortString();
                    // Lower enum values rank higher, so the smallest hired role becomes the
                    // position.
                    if (c.role < Best || Best == Position.None)
                        Best = c.role;
                }
                // Consecutive identical role names collapse, so Mon-Wed one role then Thu-Sun
                // another gives two names, but A, B, A gives three. Days without a hired contract
                // add an empty name, which splits runs, for example "A//A".
                if (PositionNames.Count > 0 && s != PositionNames.Last() || PositionNames.Count == 0 && s != String.Empty)
                {
                    PositionNames.Add(s);
                }

            }
            HisPosition = Best;
            if (PositionNames.Count > 1)
                PositionName = string.Join("/", PositionNames.ToArray());
            if (PositionNames.Count == 1) PositionName = PositionNames[0];
            // "-" marks a week with no hired contract, in which case the position stays None.
            if (PositionNames.Count == 0) PositionName = "-";
        }

        /// <summary>
        /// Returns customized employee's info string
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The format setting is split on ';' and each token becomes one piece of the cell
            // text; tokens are matched case-insensitively, and unknown tokens are copied as
            // literal text.
            string[] pattern = Settings.Default.FORMAT_EmployeeCell.Split(new char[] { ';' });
            foreach (string t in pattern)
            {
                sb.Append(returnBit(t));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Generates parts of EmployeeInRota.ToString(), meaning it generates the data portion of the employee cell. Inputs are taken from setting's EmployeeCell.
        /// </summary>
        private string returnBit(string pBitName)
        {
            switch (pBitName.ToLower())
            {
                case "n":
                    return Environment.NewLine;
                case "fn":
                    return employee.firstName;
                case "fnu":
                    return employee.firstName.ToUpper();
                case "ln":
                    return employee.lastName;
                case "lnu":
                    return employee.lastName.ToUpper();
                case "pos":
                    return PositionName;
                case "hrs":
                    return Hours.ToString();
                case "chrs":
                    return this.ContractHours.ToString();
                case "calc":
                    return this.IsContractHoursCalculated ? Properties.Resources.CALCULATED_VALUE_INDICATOR: string.Empty;
                default:
                    return pBitName;//used to cram some pure text inside
            }
        }

        /// <summary>
        /// Sorts the given list of employeeInRotas so that first ones are: the head of household, then managers, then the regular staff, lastly the OffProd people.
        /// </summary>
        public int CompareTo(Object obj)
        {
            // Non-EmployeeInRota objects compare as equal rather than throwing.
            if (!(obj is EmployeeInRota)) return 0;

            EmployeeInRota e = (EmployeeInRota)obj;

            if (HisPosition == e.HisPosition)
            {
                if (EmployeeExtensions.lastName(employee) == e.employee.lastName)
                    return employee.FirstName().CompareTo(e.employee.firstName);
                else
                    return EmployeeExtensions.lastName(employee).CompareTo(e.employee.lastName);
            }
            else
            {
                // When exactly one side is off-productivity, that side sorts last regardless of
                // role.
                if (HisPosition.OffProd() ^ e.HisPosition.OffProd())
                    return HisPosition.OffProd() ? 1 : -1;
                else
                {
                    int me = (int)HisPosition.OnProd();
                    int you = (int)e.HisPosition.OnProd();

                    // Reversed comparison so the higher OnProd value sorts first.
                    return you.CompareTo(me);
                }
            }
        }
    }
}
