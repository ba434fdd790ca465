/*
 * Wraps exactly seven WorkingHoursSpan entries as one data-grid row: the constructor rejects any
 * other array length, d1 to d7 read indexes 0 to 6 through GetToString, and GetDataSource returns
 * a single-element array holding this instance for use as a binding source.
 */
using GarvoZo.Properties;
using System;

namespace GarvoZo
{
    /// <summary>
    /// A class to create easy binding between a datagridview and the working hours
    /// </summary>
    public class WorkingHoursForBinding
    {
        public WorkingHoursSpan[] hours;
        /// <summary>
        /// Shows the add-row text only when the logged-in user can edit templates; otherwise the
        /// cell is empty.
        /// </summary>
        public string add => Program.Logged.CanEditTemplates ? Properties.Resources.DATAGRID_WorkingHours_AddAnotherRow : string.Empty;
        public string d1 => hours[0].GetToString;
        public string d2 => hours[1].GetToString;
        public string d3 => hours[2].GetToString;
        public string d4 => hours[3].GetToString;
        public string d5 => hours[4].GetToString;
        public string d6 => hours[5].GetToString;
        public string d7 => hours[6].GetToString;
        public WorkingHoursForBinding( WorkingHoursSpan[] workingHours)
        {
            if( workingHours.Length != 7)
                throw new ArgumentException("workingHrsForBinding constructor: wrong length of the array parameter (" + workingHours.Length.ToString() + ") instead of 7");

            this.hours = workingHours;
        }
        public WorkingHoursForBinding[] GetDataSource()
        {
            return new WorkingHoursForBinding[] { this };
        }
    }
}
