using System;
using System.Collections.Concurrent;

namespace RenneRix.Models
{
    public class ConnectionData
    {
        public string ConnectionID { get; set; }
        public string Username { get; set; }
        public ConcurrentDictionary<string, string> NotificationSubscripeWithUsername { get; set; }
        public string UniqueID { get; set; }
        public string SecureToken { get; set; }
        public string IpAddress { get; set; }
        public DateTime JoinDate { get; set; }

        public ConnectionData(string connectionID, string username)
        {
            ConnectionID = connectionID;
            Username = username;
        }
    }

}
