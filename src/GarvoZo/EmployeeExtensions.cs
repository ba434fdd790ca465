/*
 * Extension methods read an Employee's fields straight from its underlying data row by fixed
 * column position, casting each value to its expected type, so the row's column order must match
 * these indexes.
 */
namespace GarvoZo {
    public static class EmployeeExtensions {
        public static Employee AsEmployee(this System.Data.DataRow row) => new Employee(row);

        /// <summary>
        /// Casting throws when the stored value has another type, such as a null database value.
        /// </summary>
        public static long ID(this Employee e) => (long) e.row[0];
        public static string FirstName(this Employee e) => (string) e.row[1];

        public static string lastName(this Employee e) => (string) e.row[2];

        public static string phone(this Employee e) => (string) e.row[3];

        public static string mobile(this Employee e) => (string) e.row[4];

        public static System.DateTime birthDate(this Employee e) => (System.DateTime) e.row[5];

        public static bool Sex(this Employee e) => (bool) e.row[6];

        public static string address(this Employee e) => (string) e.row[7];

        public static string NIN(this Employee e) => (string) e.row[8];
    }
}
