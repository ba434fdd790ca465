using System;
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    /******************************************************************/
    /// <summary>
    /// The privileges a particular user can have:<br />
    /// <br />Eg. A cashier user might usually only be able to view 1 department, A Manager might be able to view and edit.. etc.
    /// </summary>
    /// <remarks>The binary representation in a short is given below.<p></p>
    /// Bit| Privilege<p></p>
    /// 0 - CAN_VIEW_STAFF<p></p>
    /// 1 - CAN_EDIT_STAFF<p></p>
    /// 2 - CAN_DELETE_STAFF<p></p>
    /// 3 - CAN_EDIT_CONTRACTS<p></p>
    /// 4 - CAN_EDIT_HOLIDAYS<p></p>
    /// 5 - CAN_EDIT_PAST_HOLIDAYS<p></p>
    /// 6 - CAN_VIEW_REQUESTS<p></p>
    /// 7 - CAN_EDIT_REQUESTS<p></p>
    /// 8 - CAN_EDIT_ROTAS<p></p>
    /// 9 - CAN_EDIT_PAST_ROTAS<p></p>
    /// 10 - CAN_EDIT_TEMPLATES (working hours, departments.. etc.)</remarks>
    /// <summary>
    /// Flags on short: each privilege is one bit, and the highest used is 1024, so five more bits
    /// fit before reaching the sign bit.
    /// </summary>
    [Flags]
    public enum UserPrivilege : short
    {
        /// <summary>
        /// None
        /// </summary>
        NONE = 0
        /// <summary>
        /// Whether the user can view staff
        /// </summary>
        , CAN_VIEW_STAFF = 1 << 0
        /// <summary>
        /// Whether the user can edit staff
        /// </summary>             
        , CAN_EDIT_STAFF = 1 << 1
        /// <summary>
        /// Whether the user can delete staff
        /// </summary>             
        , CAN_DELETE_STAFF = 1 << 2
        /// <summary>
        /// Whether the user can edit staff contracts
        /// </summary>
        , CAN_EDIT_CONTRACTS = 1 << 3
        /// <summary>
        /// Whether the user can edit staff holidays
        /// </summary>
        , CAN_EDIT_HOLIDAYS = 1 << 4
        /// <summary>
        /// Whether the user can edit past staff holidays
        /// </summary>
        , CAN_EDIT_PAST_HOLIDAYS = 1 << 5
        /// <summary>
        /// Whether the user can view staff requests
        /// </summary>
        , CAN_VIEW_REQUESTS = 1 << 6
        /// <summary>
        /// Whether the user can edit staff requests
        /// </summary>
        , CAN_EDIT_REQUESTS = 1 << 7
        /// <summary>
        /// Whether the user can edit staff rotas
        /// </summary>
        , CAN_EDIT_ROTAS = 1 << 8
        /// <summary>
        /// Whether the user can edit past staff rotas
        /// </summary>
        , CAN_EDIT_PAST_ROTAS = 1 << 9
        /// <summary>
        /// Whether the user can edit templates (working hours, departments.. etc.)
        /// </summary>
        , CAN_EDIT_TEMPLATES = 1 << 10
        // The same bits under the names that User and Settings use.
        ,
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
    /******************************************************************/
    public static class UserPrivilegeExtensions
    {
        /// <summary>
        /// Builds the role names for every privilege bit that is set. Roles come out in the fixed
        /// order of the checks below, not in bit order, and NONE or an unknown bit alone gives an
        /// empty array. For example, CAN_VIEW_STAFF | CAN_EDIT_ROTAS (value 257) gives the
        /// rotas-editing role first, then the staff-viewing role.
        /// </summary>
        public static string[] GetRoles( this UserPrivilege pUserPrivilege)
        {
            List<string> Roles = new List<string>();
            // Each test masks one flag and compares to it, so a combined value yields several
            // roles. A flag with no matching check here never yields a role.
            if( ( pUserPrivilege & UserPrivilege.CAN_DELETE_STAFF) == UserPrivilege.CAN_DELETE_STAFF)
            {
                // Role names are read from the application settings, so the stored names must
                // match whatever the roles are checked against.
                Roles.Add( Settings.Default.ROLE_DeletingStaff);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_CONTRACTS) == UserPrivilege.CAN_EDIT_CONTRACTS)
            {
                Roles.Add( Settings.Default.ROLE_EditingContracts);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_HOLIDAYS) == UserPrivilege.CAN_EDIT_HOLIDAYS)
            {
                Roles.Add( Settings.Default.ROLE_EditingHolidays);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_PAST_HOLIDAYS) == UserPrivilege.CAN_EDIT_PAST_HOLIDAYS)
            {
                Roles.Add( Settings.Default.ROLE_EditingPastHolidays);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_PAST_ROTAS) == UserPrivilege.CAN_EDIT_PAST_ROTAS)
            {
                Roles.Add( Settings.Default.ROLE_EditingPastRotas);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_REQUESTS) == UserPrivilege.CAN_EDIT_REQUESTS)
            {
                Roles.Add( Settings.Default.ROLE_EditingRequests);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_ROTAS) == UserPrivilege.CAN_EDIT_ROTAS)
            {
                Roles.Add( Settings.Default.ROLE_EditingRotas);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_STAFF) == UserPrivilege.CAN_EDIT_STAFF)
            {
                Roles.Add( Settings.Default.ROLE_EditingStaff);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_EDIT_TEMPLATES) == UserPrivilege.CAN_EDIT_TEMPLATES)
            {
                Roles.Add( Settings.Default.ROLE_EditingTemplates);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_VIEW_STAFF) == UserPrivilege.CAN_VIEW_STAFF)
            {
                Roles.Add( Settings.Default.ROLE_ViewingStaff);
            }
            if( ( pUserPrivilege & UserPrivilege.CAN_VIEW_REQUESTS) == UserPrivilege.CAN_VIEW_REQUESTS)
            {
                Roles.Add( Settings.Default.ROLE_ViewingRequests);
            }
            // A new array is returned on every call, so callers may change it without affecting
            // later calls.
            return Roles.ToArray();
        }
    }
}
