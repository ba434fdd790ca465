using System.Data;

namespace GarvoZo
{
    /// <summary>
    /// A contract's row of the staff database: 0 ID, 1 employee ID, 2 effective date, 3 hired,
    /// 4 position, 5 contracted hours, 6 holiday allowance, 7 comments.
    /// </summary>
    public class Contract
    {
        internal DataRow row;

        public Contract(DataRow pRow)
        {
            row = pRow;
        }

        public bool Hired { get { return (bool)row[3]; } }
        public Position role { get { return ((long)row[4]).To<Position>(); } }
    }
}
