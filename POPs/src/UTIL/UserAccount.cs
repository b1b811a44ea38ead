/*
 * A serializable pair of user name and password strings, filled in by the constructor.
 */
using System;

namespace POPs.UTIL
{
    [Serializable]
    public class UserAccount
    {
        public string UserName;

        public string Password;

        public UserAccount(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }
    }
}
