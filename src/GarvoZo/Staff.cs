/*
 * Keeps the rota's list of workers, built by Refresh when the object is created. Refresh loads
 * every employee, recalculates contracts, holidays and position for the rota's Monday, keeps only
 * those passing the contract check, and sorts them. GetEmployee finds a worker by ID.
 * RefreshEmployee recalculates one worker and their hours from the rota's shifts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace GarvoZo
{
    [Serializable]
    public class Staff : ICloneable
    {
        #region Members
        private List<EmployeeInRota> _workers;
        private Rota Parent;
        #endregion

        #region Properties
        /// <summary>
        /// The list is read lazily, so enumeration sees whichever list Refresh last built.
        /// </summary>
        public IEnumerable<EmployeeInRota> getWorkers { get { foreach (EmployeeInRota worker in _workers) yield return worker; } }

        public EmployeeInRota GetEmployee(Int64 id)
        {
            var result = from worker in getWorkers
                         where worker.employee.ID == id
                         select worker;
            // Returns null when no worker has the id, and throws when more than one does.
            return result.SingleOrDefault();
        }
        #endregion

        #region Constructor
        public Staff(Rota pParent)
        {
            Parent = pParent;
            Refresh();
        }
        #endregion

        #region Methods
        public void RefreshEmployee(Int64 pEmpID)
        {
            // The id must belong to a worker kept by the last Refresh; the recalculation runs
            // before hours are recounted from the rota's shifts.
            GetEmployee(pEmpID).RecalculateContractsHolidaysAndPosition(true, false, false, Parent.Monday);
            GetEmployee(pEmpID).RecalculateHours(Parent.GetShiftsForEmployee(pEmpID));
        }

        /// <summary>
        /// Rebuilds all employees from scratch, complete with all necessary calculations.
        /// </summary>
        /// <returns>A list of IDs of the employees included in the Rota.</returns>
        public IEnumerable<Int64> Refresh()
        {
            _workers = new List<EmployeeInRota>();
            DataRow[] staff = SQLiteAccess.GetEmployees();
            foreach (Employee employee in Employee.ToEmployees(staff))
            {
                EmployeeInRota worker = new EmployeeInRota(employee, Parent);
                worker.RecalculateContractsHolidaysAndPosition(true, true, true, Parent.Monday);
                // Workers whose contract status at index 7 is false are left out of the rota.
                if (!worker.ContractStatuses.Key[7]) continue;
                worker.display = worker.ToString();
                _workers.Add(worker);
            }
            _workers.Sort();
            // The ID sequence is deferred and reads _workers only when it is enumerated.
            return getWorkers.Select(worker => worker.employee.ID);
        }
        #endregion
        /// <summary>
        /// Cloning is never supported and always throws.
        /// </summary>
        public object Clone() { throw new NotSupportedException(); }
    }
}
