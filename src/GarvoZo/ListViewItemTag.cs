/*
 * Plain holder for the values Holiday attaches to a list view item's Tag.
 */
using System;

namespace GarvoZo
{
    public class ListViewItemTag
    {
        public Int64 employeeID;
        public Int64 month;
        public Int64 timeStatus;
        public Int64 id;
    }
}
