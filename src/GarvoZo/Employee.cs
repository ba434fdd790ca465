using System.Data;
using System.Linq;

namespace GarvoZo
{
    /// <summary>
    /// An employee's row of the staff database; EmployeeExtensions reads its columns.
    /// </summary>
    public class Employee
    {
        public DataRow row;

        public Employee(DataRow pRow)
        {
            row = pRow;
        }

        public long ID { get { return EmployeeExtensions.ID(this); } }
        public string firstName { get { return this.FirstName(); } }
        public string lastName { get { return EmployeeExtensions.lastName(this); } }

        public static Employee[] ToEmployees(DataRow[] pRows)
        {
            return pRows.Select(_row => new Employee(_row)).ToArray();
        }
    }
}
