using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace ZENMETOR.Util
{
    public static partial class clsUtil
    {
        private static readonly object iniLock = new object();

        /// <summary>POSGLOBAL.ini beside the program: [DB] DBIP, [LOCALE] LANG/PRT_LANG, [POS] POS_ID, [LOGIN] EMPNO.</summary>
        public static string IniPath()
        {
            return Path.Combine(m_path, "POSGLOBAL.ini");
        }

        /// <summary>POPs_DB.dat beside the program: the database login and the services' settings.</summary>
        public static string DatPath()
        {
            return Path.Combine(m_path, "POPs_DB.dat");
        }

        #region ini files
        public static string readini(string section, string key)
        {
            return readini(IniPath(), section, key);
        }

        /// <summary>The value of key in [section] of an ini file; "" when the file, section or key is missing.</summary>
        public static string readini(string path, string section, string key)
        {
            lock (iniLock)
            {
                if (!File.Exists(path))
                    return "";
                bool inSection = false;
                foreach (string raw in File.ReadAllLines(path, Encoding.Default))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
                return "";
            }
        }

        public static void writeini(string section, string key, string value)
        {
            writeini(IniPath(), section, key, value);
        }

        /// <summary>Sets key in [section] of an ini file, adding the section, the key or the file as needed.</summary>
        public static void writeini(string path, string section, string key, string value)
        {
            lock (iniLock)
            {
                List<string> lines = File.Exists(path) ? File.ReadAllLines(path, Encoding.Default).ToList() : new List<string>();
                int sectionAt = -1, insertAt = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        if (sectionAt >= 0)
                            break;
                        if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                            sectionAt = insertAt = i;
                        continue;
                    }
                    if (sectionAt < 0)
                        continue;
                    if (line != "")
                        insertAt = i;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines, Encoding.Default);
                        return;
                    }
                }
                if (sectionAt < 0)
                {
                    lines.Add("[" + section + "]");
                    insertAt = lines.Count - 1;
                }
                lines.Insert(insertAt + 1, key + "=" + value);
                File.WriteAllLines(path, lines, Encoding.Default);
            }
        }
        #endregion

        #region POPs_DB.dat
        /// <summary>A value of POPs_DB.dat, decrypted with EncryptDecrypt when isEncrypted.</summary>
        public static string ReadDatFileValue(string section, string key, bool isEncrypted = false)
        {
            string value = readini(DatPath(), section, key);
            return isEncrypted && value != "" ? EncryptDecrypt.DecryptString(value) : value;
        }

        public static string ReadDatFileValueNoEncryption(string section, string key)
        {
            return ReadDatFileValue(section, key, false);
        }

        public static string getPOPsDatValue(string section, string key)
        {
            return ReadDatFileValue(section, key, false);
        }

        /// <summary>Writes a value of POPs_DB.dat, encrypted with EncryptDecrypt when isEncrypted.</summary>
        public static void WriteDatFileValue(string section, string key, string value, bool isEncrypted = false)
        {
            writeini(DatPath(), section, key, isEncrypted && !string.IsNullOrEmpty(value) ? EncryptDecrypt.EncryptString(value) : value);
        }
        #endregion

        /// <summary>True in a beta build (compiled with BETA), which runs behind the beta login.</summary>
#if BETA
        public static readonly bool IsBeta = true;
#else
        public static readonly bool IsBeta = false;
#endif

        #region POS and employee
        public static string getposid()
        {
            return readini("POS", "POS_ID");
        }

        /// <summary>The logged-in employee; kept in POSGLOBAL.ini so that the back office shares it.</summary>
        public static string getempno()
        {
            return readini("LOGIN", "EMPNO");
        }

        public static void setempno(string empno)
        {
            writeini("LOGIN", "EMPNO", empno ?? "");
        }

        private static string serverEmpno = "";

        /// <summary>The server (waiter) employee of the order being taken.</summary>
        public static string getServerEmpno()
        {
            return serverEmpno;
        }

        public static void setServerEmpno(string empno)
        {
            serverEmpno = empno ?? "";
        }

        /// <summary>The name of an employee, by default the logged-in one.</summary>
        public static string getempname(string empCode = null)
        {
            return clsDBProcess.DBSelectParam("SELECT LASTNAME FROM EMPLOYEE WHERE EMPLOYEE_CODE = @code", "@code", empCode ?? getempno());
        }

        public static string getfirstempno()
        {
            return clsDBProcess.DBSelect("SELECT TOP 1 EMPLOYEE_CODE FROM EMPLOYEE ORDER BY EMPLOYEE_CODE", true);
        }

        /// <summary>The name of a POS, by default this one.</summary>
        public static string getPosName(string posId = null)
        {
            return clsDBProcess.DBSelectParam("SELECT NAME FROM POS WHERE POS_ID = @pos", "@pos", posId ?? getposid());
        }

        /// <summary>The master password, kept in BAS_D CF133 FILED1 (set by F_SET_ADMINPASSWORD).</summary>
        public static string getMasterPassword()
        {
            return clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='133'", true);
        }
        #endregion

        #region server
        /// <summary>
        /// The device server's product key, which the server keeps in BAS_D SR110 FILED1 for its
        /// clients (a restore clears it, as it belongs to the installation).
        /// </summary>
        public static string GetServerKey()
        {
            return clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 110", true);
        }

        public static void SetServerKey(string key)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE BAS_D SET FILED1 = @key WHERE BASH_CODE = 'SR' AND BASD_CODE = 110");
            cmd.Parameters.AddWithValue("@key", (object)key ?? DBNull.Value);
            clsDBProcess.DBExec(cmd);
        }

        private static string DBHost()
        {
            string dbip = readini("DB", "DBIP");
            int slash = dbip.IndexOf('\\');
            return (slash >= 0 ? dbip.Substring(0, slash) : dbip).Split(',')[0].Trim();
        }

        /// <summary>The database server's address: [DB] DBIP without its instance name.</summary>
        public static string getServerIPFromPOSGLOBAL()
        {
            return DBHost();
        }

        /// <summary>The SQL Server instance name in [DB] DBIP ("" for the default instance).</summary>
        public static string getSqlInstanceFromPOSGLOBAL()
        {
            string dbip = readini("DB", "DBIP");
            int slash = dbip.IndexOf('\\');
            return slash >= 0 ? dbip.Substring(slash + 1).Trim() : "";
        }

        /// <summary>The first IPv4 address of this machine.</summary>
        public static string getposLocalIP()
        {
            return Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? "";
        }

        /// <summary>True when the database server named in [DB] DBIP is this machine.</summary>
        public static bool IsDeviceServer()
        {
            string host = DBHost();
            if (host == "." || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                return true;
            if (!IPAddress.TryParse(host, out IPAddress address))
                return false;
            return IPAddress.IsLoopback(address) || NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Any(u => u.Address.Equals(address));
        }
        #endregion
    }
}
