/*
 * Sets up SQL Server access for the login named in the encrypted POPs_DB.DAT file next to the
 * executable. Each value read from that file is decrypted with the key held in KeyPassword. The
 * connection that runs the changes is built from the userid/userpassword entries, while the login
 * being granted or stripped comes from loginid/loginpassword. SecurityApply is the entry point: it
 * refuses the sa login, drops the zip_us table, then chooses the grant or revoke steps by its cat
 * argument. Each helper opens and closes its own connection.
 */
using ZENMETOR;
using ZENMETOR.Util;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace POPs.UTIL
{
    public static class DBSecurity
    {
        /// <summary>
        /// Application.StartupPath is the folder of the running executable, so the DAT file must
        /// sit beside it.
        /// </summary>
        private static string DatPath = Application.StartupPath + @"\POPs_DB.DAT";
        /// <summary>
        /// Set once when the class is first used, and shared by every DecryptString call below.
        /// </summary>
        private static string KeyPassword = GetPasskey();

        /// <summary>
        /// cat selects the action: 1 creates the server login with dbcreator and then the database
        /// users, 2 creates only the database users, 3 revokes and re-grants the database users,
        /// and 4 removes dbcreator; any other value runs only the table drop.
        /// </summary>
        public static void SecurityApply(int cat)
        {
            // These are the managed login's name, default database and password, not the
            // credentials used to connect.
            string loginid = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "loginid"), KeyPassword);
            string dbname = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "Database"), KeyPassword);
            string loginpwd = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "loginpassword"), KeyPassword);

          // Built from the userid/userpassword entries, so that account needs rights to add
          // logins, users and role members.
          string srvconn = GetConnectionString();

            //sa 계정은 삭제 X
            if (loginid == "sa")
            {
                // Checked before any statement runs, so for sa nothing on the server changes.
                MessageBox.Show("sa cannot be deleted on the SQL Server!");
                return;
            }

            // Runs for every cat, ahead of the switch; if it throws, the exception leaves
            // SecurityApply and no grant or revoke step runs.
            DeleteZipUS(srvconn);

            switch (cat)
            {
                case 1:
                    //SQL Server　로그인 계정추가
                    NewLoginServer(loginid, loginpwd, dbname, srvconn);

                    //DB 로그인 계정추가
                    NewLoginDB(loginid, srvconn);
                    break;
                case 2:
                    //DB 로그인 계정추가
                    NewLoginDB(loginid, srvconn);
                    break;
                case 3:
                    //DB 로그인 계정 삭제                                       
                    DeleteUserDB(loginid, srvconn);
                    // The revoke errors are swallowed, so the re-grant runs whether or not the
                    // users existed; revoking first keeps sp_grantdbaccess from meeting an
                    // existing user.
                    NewLoginDB(loginid, srvconn);
                    break;
                case 4:
                    DropServerRole(loginid, srvconn);
                    break;
            }
        }

        #region DB계정설정
        /// <summary>
        /// DB접속정보설정
        /// </summary>
        /// <returns></returns>
        private static string GetConnectionString()
        {
            string dbuser = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "userid"), KeyPassword);
            string dbpwd = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "userpassword"), KeyPassword);
            string dbname = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(DatPath, "POPs", "Database"), KeyPassword);

            // Server and instance come from the two-argument readini overload, not from the DAT
            // file. Example: DBIP empty and INSTANCE SQLEXPRESS give Server=localhost\SQLEXPRESS;
            // an empty INSTANCE adds nothing after the host.
            string servername = ZENMETOR.Util.clsUtil.readini("DB", "DBIP") == string.Empty ? @"localhost" : ZENMETOR.Util.clsUtil.readini("DB", "DBIP");
            string INSTANCE = ZENMETOR.Util.clsUtil.readini("DB", "INSTANCE") == string.Empty ? string.Empty : @"\" + ZENMETOR.Util.clsUtil.readini("DB", "INSTANCE");
            string strConn = string.Empty;
            // Database sets the connection's current database, which is where the unqualified
            // procedures in NewLoginDB and DeleteUserDB act.
            strConn = "Server=" + servername + INSTANCE + ";Database=" + dbname + @";User ID=" + dbuser + @";Password=" + dbpwd;
            return strConn;
        }

        /// <summary>
        /// SQL서버에 로그인을 추가하고, dbcreator로 설정
        /// </summary>
        /// <returns></returns>
        public static void NewLoginServer(string LoginID, string LoginPwd, string defDB, string strconn)
        {
            // If sp_addlogin fails, for example because the login exists, the exception leaves
            // this method before the role is granted. A failed dbcreator grant is passed over
            // only when the login already holds the role.
            using (SqlConnection conn = new SqlConnection(strconn))
            {
                //SQL Server에 계정 추가
                using (SqlCommand comm = new SqlCommand("master.dbo.sp_addlogin", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@loginame", LoginID);
                    comm.Parameters.AddWithValue("@passwd", LoginPwd);
                    comm.Parameters.AddWithValue("@defdb", defDB);

                    // Opened once here; the role grant and the membership check in the catch reuse
                    // this open connection.
                    conn.Open();
                    comm.ExecuteNonQuery();
                }

                //계정에 ServerRole(dbcreator)권한 부여                
                using (SqlCommand comm = new SqlCommand("master.dbo.sp_addsrvrolemember", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@loginame", LoginID);
                    comm.Parameters.AddWithValue("@rolename ", "dbcreator");
                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        //이미 존재하고 있어도 넘어간다.
                        using (SqlCommand check = new SqlCommand("SELECT IS_SRVROLEMEMBER('dbcreator', @login)", conn))
                        {
                            check.Parameters.AddWithValue("@login", LoginID);
                            // IS_SRVROLEMEMBER gives 1 for a member, 0 for a non-member and NULL
                            // for an unknown login; NULL arrives as DBNull, fails the int test and
                            // rethrows just as 0 does.
                            object member = check.ExecuteScalar();
                            if (!(member is int) || (int)member != 1)
                                throw;
                        }
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// DB에 로그인을 추가하고,dbOwner 권한 부여
        /// </summary>
        /// <returns></returns>
        public static void NewLoginDB(string LoginID, string strconn)
        {
            // Runs the same two steps in the connection's current database and then in
            // POPSR_TRAINING, with no error handling: a failure in any step, such as the user
            // already existing, ends the method and skips the remaining steps.
            using (SqlConnection conn = new SqlConnection(strconn))
            {
                //db에 로그인 추가
                using (SqlCommand comm = new SqlCommand("sp_grantdbaccess", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@loginame", LoginID);
                    comm.Parameters.AddWithValue("@name_in_db", LoginID);
                    conn.Open();
                    comm.ExecuteNonQuery();
                }

                // Must follow sp_grantdbaccess, since only an existing database user can be added
                // to db_owner.
                using (SqlCommand comm = new SqlCommand("sp_addrolemember", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@rolename", "db_owner");
                    comm.Parameters.AddWithValue("@membername", LoginID);
                    comm.ExecuteNonQuery();
                }

                // Qualifying the system procedure with POPSR_TRAINING makes it act on that
                // database while the connection stays in its own.
                using (SqlCommand comm = new SqlCommand("POPSR_TRAINING.dbo.sp_grantdbaccess", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@loginame", LoginID);
                    comm.Parameters.AddWithValue("@name_in_db", LoginID);
                    comm.ExecuteNonQuery();
                }

                using (SqlCommand comm = new SqlCommand("POPSR_TRAINING.dbo.sp_addrolemember", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@rolename", "db_owner");
                    comm.Parameters.AddWithValue("@membername", LoginID);
                    comm.ExecuteNonQuery();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Database에서 계정 삭제
        /// </summary>
        /// <param name="LoginID"></param>
        /// <param name="strconn"></param>
        public static void DeleteUserDB(string LoginID, string strconn)
        {
            // Both revokes have their errors discarded, so a user missing from one database does
            // not stop the revoke in the other, and the method never reports failure.
            using (SqlConnection conn = new SqlConnection(strconn))
            {
                using (SqlCommand comm = new SqlCommand("sp_revokedbaccess ", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@name_in_db", LoginID);
                    conn.Open();
                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                using (SqlCommand comm = new SqlCommand("POPSR_TRAINING.dbo.sp_revokedbaccess ", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@name_in_db", LoginID);
                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                conn.Close();
            }
        }

        public static void DeleteZipUS(string strconn)
        {
            // One batch drops POPSR.renravel.zip_us only when object_id finds it, so the call does
            // nothing when the table is absent; both names are fixed whatever the connection's
            // database is.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF EXISTS (");
            sb.AppendLine("SELECT * FROM POPSR.dbo.sysobjects where id = object_id('POPSR.renravel.zip_us')");
            sb.AppendLine(")");
            sb.AppendLine("drop table POPSR.renravel.zip_us");
            sb.AppendLine("");

            using (SqlConnection conn = new SqlConnection(strconn))
            {
                using (SqlCommand comm = new SqlCommand(sb.ToString(), conn))
                {
                    conn.Open();
                    // Not wrapped in try, so a connection or permission error propagates up to
                    // SecurityApply.
                    comm.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public static void DropServerRole(string LoginID, string strconn)
        {
            // Errors from sp_dropsrvrolemember are discarded, so a login that lacks dbcreator, or
            // does not exist, passes without notice.
            using (SqlConnection conn = new SqlConnection(strconn))
            {
                //계정에서 ServerRole(dbcreator)권한 제거                
                using (SqlCommand comm = new SqlCommand("master.dbo.sp_dropsrvrolemember", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@loginame", LoginID);
                    comm.Parameters.AddWithValue("@rolename ", "dbcreator");
                    conn.Open();
                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                conn.Close();
            }
        }
        #endregion

        public static string GetPasskey()
        {
            return "<PASSKEY>";
        }
    }
}
