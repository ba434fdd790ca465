/*
 * Represents a signed-in application user: login, employee id, stored password hash and a set of
 * privilege flags. The constructor builds a GenericPrincipal whose roles come from the privileges.
 * Every permission query is a bit test on those flags, and CanEditRota also depends on today's
 * date. NotAnEmployee and ToString consult the SQLite store for employee data.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Principal;
using System.Security.Cryptography;

namespace GarvoZo
{
    [Serializable]
    public sealed class User
    {
        private long _id;
        private string _login;
        private byte[] passwordHash;
        private GenericPrincipal _principal;
        private UserPrivilege privileges;

        /// <summary>
        /// Throws ArgumentException when the login has leading or trailing whitespace; a null login
        /// throws when Trim is called.
        /// </summary>
        internal User(int pEmpID, string pLogin, byte[] pPasswordHash, UserPrivilege pPrivileges)
        {
            if (pLogin != pLogin.Trim())
                throw new ArgumentException("User login cannot contain white spaces!");

            _login = pLogin;
            _id = pEmpID;
            passwordHash = pPasswordHash;
            GenericIdentity i = new GenericIdentity(_login);

            privileges = pPrivileges;
            _principal = new GenericPrincipal(i, privileges.GetRoles());
        }

        /// <summary>
        /// Encodes the password as UTF-8 and returns its 16-byte MD5 digest; the same text always
        /// gives the same bytes.
        /// </summary>
        public static byte[] ComputeHash(string password)
        {
            byte[] pass_bytes = Encoding.UTF8.GetBytes(password);
            return new MD5CryptoServiceProvider().ComputeHash(pass_bytes);
        }

        public long ID { get { return _id; } }

        /// <summary>
        /// An ID of -1 counts as no employee without a query; any other ID is looked up in the
        /// employee id list from SQLiteAccess.
        /// </summary>
        public bool NotAnEmployee
        {
            get
            {
                if (ID == -1)
                    return true;

                return !(SQLiteAccess.GetEmployeeIDs(-1).Contains(ID));
            }
        }

        public String Login { get { return _login; } }
     
        public byte[] GetPasswordHash { get { return passwordHash; } }

        public GenericPrincipal GetPrincipal { get { return _principal; } }

        /// <summary>
        /// Weeks whose Monday falls before the current week's Monday need EditingPastRotas; the
        /// current and later weeks accept EditingRotas or EditingPastRotas. A user holding only
        /// EditingRotas can therefore edit this week but not last week.
        /// </summary>
        public bool CanEditRota(DateTime pMonday)
        {
            return pMonday < DateTime.Now.MondayOfThatWeek() ?
                (privileges & UserPrivilege.EditingPastRotas) != 0 :
                (privileges & (UserPrivilege.EditingRotas | UserPrivilege.EditingPastRotas)) != 0;
        }

        public bool CanDeleteStaff { get { return (privileges & UserPrivilege.DeletingStaff) != 0; } }
        public bool CanEditContracts { get { return (privileges & UserPrivilege.EditingContracts) != 0; } }
        public bool CanEditHolidays { get { return (privileges & UserPrivilege.EditingHolidays) != 0; } }
        public bool CanEditPastHolidays { get { return (privileges & UserPrivilege.EditingPastHolidays) != 0; } }
        public bool CanEditRequests { get { return (privileges & UserPrivilege.EditingRequests) != 0; } }
        public bool CanEditStaff { get { return (privileges & UserPrivilege.EditingStaff) != 0; } }
        public bool CanEditTemplates { get { return (privileges & UserPrivilege.EditingTemplates) != 0; } }
        public bool CanViewRequests { get { return (privileges & UserPrivilege.ViewingRequests) != 0; } }
        public bool CanViewStaff { get { return (privileges & UserPrivilege.ViewingStaff) != 0; } }

        /// <summary>
        /// True when the user holds any of the template, rota or past-rota editing rights.
        /// </summary>
        public bool CanSaveDatafiles
        {
            get
            {
                return CanEditTemplates || (privileges & UserPrivilege.EditingRotas) != 0 ||
                    (privileges & UserPrivilege.EditingPastRotas) != 0;
            }
        }

        /// <summary>
        /// IDs of zero and above show the employee's full name from the database; negative IDs fall
        /// back to the login.
        /// </summary>
        public override String ToString()
        {
            string result = String.Empty;
            if (ID >= 0)
                result += SQLiteAccess.GetEmployeeFullName(ID);
            else
                result += Login;
            return result;
        }

        /// <summary>
        /// Union of the eleven privilege flags listed below.
        /// </summary>
        public static UserPrivilege FullPrivileges
        {
            get
            {
                return UserPrivilege.ViewingStaff | UserPrivilege.EditingStaff |
                    UserPrivilege.DeletingStaff | UserPrivilege.EditingContracts |
                    UserPrivilege.EditingHolidays | UserPrivilege.EditingPastHolidays |
                    UserPrivilege.ViewingRequests | UserPrivilege.EditingRequests |
                    UserPrivilege.EditingRotas | UserPrivilege.EditingPastRotas |
                    UserPrivilege.EditingTemplates;
            }
        }
    }
}
