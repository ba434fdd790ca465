/*
 * Looks up a user by login and password hash in a fixed in-memory list of two users, which the
 * static constructor fills once. GetUser scans that list, compares the login and the hash bytes of
 * each entry, and returns the first match, or null when none matches.
 */
using System.Linq;

namespace GarvoZo {
    [System.Obsolete]
    public static class UsersStub {
        private static readonly byte[] AdminHash = {0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private static readonly byte[] AssistantHash = {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00};

        /// <summary>
        /// Returns false when either array is null or the lengths differ. Otherwise it walks both
        /// arrays in step with a shared index and stops at the first differing byte.
        /// </summary>
        private static bool DoHashesMatch(byte[] pHashA, byte[] pHashB) {
            if(pHashA == null || pHashB == null || pHashA.Length != pHashB.Length)
                return false;

            int index = 0;
            return pHashA.All(byteValue => byteValue == pHashB[index++]);
        }

        private static readonly System.Collections.Generic.List<User> UsersDatabase =
            new System.Collections.Generic.List<User>();

        static UsersStub() {
            var admin = new User(-1, "admin", AdminHash, User.FullPrivileges);

            var asst = new User(2, "assistant", AssistantHash, UserPrivilege.ViewingRequests);

            UsersDatabase.Add(admin);
            UsersDatabase.Add(asst);
        }

        public static User GetUser(string pLogin, byte[] pHash) =>
            UsersDatabase.Where(user => user.Login == pLogin & DoHashesMatch(user.GetPasswordHash, pHash)).FirstOrDefault();
    }
}
