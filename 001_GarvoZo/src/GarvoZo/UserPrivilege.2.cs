using System;

namespace GarvoZo
{
    /// <summary>
    /// Flags on short: each privilege is one bit, and the highest used is 1024, so five more bits
    /// fit before reaching the sign bit.
    /// </summary>
    [Flags]
    public enum UserPrivilege : short
    {
        ViewingStaff = 1,
        EditingStaff = 2,
        DeletingStaff = 4,
        EditingContracts = 8,
        EditingHolidays = 16,
        EditingPastHolidays = 32,
        ViewingRequests = 64,
        EditingRequests = 128,
        EditingRotas = 256,
        /// <summary>
        /// Separate bit from EditingRotas; holding one does not imply the other.
        /// </summary>
        EditingPastRotas = 512,
        EditingTemplates = 1024
    }
}
