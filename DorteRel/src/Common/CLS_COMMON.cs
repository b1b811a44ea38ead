/*
 * Reads INI settings, formats numbers with formats taken from configuration, and checks employee
 * permissions for terminal operations. A permission check first asks the database whether the role
 * is protected and whether the signed-in employee holds it. If not, it loops on a modal password
 * or card prompt until a qualifying employee is entered or the prompt is dismissed. Table and
 * check locks live in the TAB and CHECK_LOCK tables and carry a LOCK_LASTUPDATE timestamp. Callers
 * refresh that timestamp, and a checker releases a lock left untouched for UNLOCK_MAX_INTERVAL
 * seconds. Most SQL is built as text, with string values passed through SqlEscape before they are
 * placed inside quotes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;

namespace DorteRel.Common
{
    /// <summary>
    /// Instance members cover formatting, images, INI reads and file download. Static members cover
    /// security prompts, locking and order updates. The only per-instance state is the two path
    /// fields set at construction, so the static routines share nothing with an instance except the
    /// database and session values read through clsUtil and clsConfig.
    /// </summary>
    public class CLS_COMMON
    {
        /// <summary>
        /// Folder of the first module of the executing assembly, computed once when the object is
        /// built. Unlike cupath, it does not depend on the process working directory.
        /// </summary>
        public string curFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

        /// <summary>
        /// Win32 profile reader. It copies the value of lpKeyName in section lpAppName of
        /// lpFileName into the buffer, truncated to nSize minus the terminator. When the key or
        /// section is missing, it copies lpDefault instead.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// Version.ini is resolved against the current working directory at construction time, not
        /// the executable folder. An object built after the working directory changes reads a
        /// different file.
        /// </summary>
        private string cupath = Path.Combine(Directory.GetCurrentDirectory().Trim(), "Version.ini");
        public static string argu;
        /// <summary>
        /// Age in seconds, measured by the database clock, at which a lock held by a non-hub
        /// terminal counts as abandoned. FN_LockCheck and GetCheckLockByOrder then release it.
        /// UpdateTableAndCheckLock must refresh held locks more often than this, or another
        /// terminal frees them.
        /// </summary>
        private const int UNLOCK_MAX_INTERVAL = 15;

        /// <summary>
        /// Reads a key from cupath into a 255-character buffer, so longer values come back
        /// truncated. Because the default passed is empty, a missing section or key returns an
        /// empty string rather than null.
        /// </summary>
        public String readini(String _section, String _key)
        {
            StringBuilder _retStr = new StringBuilder(255);
            GetPrivateProfileString(_section, _key, "", _retStr, (uint)_retStr.Capacity, cupath);
            return _retStr.ToString();
        }

        /// <summary>
        /// Static variant that takes an explicit file path and uses a 512-character buffer.
        /// GetServerInfo uses it to read POSGlobal.ini from the startup folder.
        /// </summary>
        public static String readini(String _inipath, String _section, String _key)
        {
            StringBuilder _retStr = new StringBuilder(512);
            GetPrivateProfileString(_section, _key, "", _retStr, (uint)_retStr.Capacity, _inipath);
            return _retStr.ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: O'Neil
        /// becomes O''Neil. A null input returns null, and string concatenation then renders it as
        /// nothing, so the literal becomes ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reports network reachability with one ICMP echo. The host comes from CF135 position 16,
        /// trimmed; when that value is blank, a fixed public host name is pinged instead. The
        /// result is true only for a Success reply status. Name-resolution failures and other
        /// exceptions are caught and reported as false.
        /// </summary>
        public static bool PingTest()
        {
            Ping ping = null;
            try
            {
                if (clsConfig.codevals("CF135", 16).Trim() != "")
                {
                    ping = new Ping();

                    string result = "";
                    result = ping.Send(clsConfig.codevals("CF135", 16).Trim()).Status.ToString();

                    // Comparing the status name with "Success" is the same as comparing with
                    // IPStatus.Success. Timeouts and unreachable replies give other names and so
                    // return false.
                    if (result == "Success")
                    {
                        ping.Dispose();
                        return true;
                    }
                    else
                    {
                        ping.Dispose();
                        return false;
                    }
                }
                else
                {
                    ping = new Ping();

                    string result = "";
                    result = ping.Send("www.google.com").Status.ToString();

                    if (result == "Success")
                    {
                        ping.Dispose();
                        return true;
                    }
                    else
                    {
                        ping.Dispose();
                        return false;
                    }
                }
            }
            catch
            {
                // ping is still null when reading the configuration throws before the Ping object
                // is created, so it is disposed only if it exists.
                if (ping != null)
                {
                    ping.Dispose();
                }

                return false;
            }
        }



        /// <summary>
        /// Fits text to a fixed width measured in bytes of Encoding.Default, the system ANSI code
        /// page, so a double-byte character counts as two. Characters of the trimmed input are kept
        /// while the running byte total stays at or below Maxlen, and the rest are dropped. The
        /// result is padded with spaces up to Maxlen bytes. Example: "ABCDE" with Maxlen 3 gives
        /// "ABC"; "AB" with Maxlen 5 gives "AB" plus three spaces.
        /// </summary>
        public String Print_String(String tmpStr, int Maxlen)
        {
            string tmpStr2 = "";
            string tmpchar = "";
            int len = 0;

            for (int i = 0; i < tmpStr.Trim().Length; i++)
            {
                tmpchar = tmpStr.Trim().Substring(i, 1);
                // Byte cost of this one character under the ANSI code page. Single-byte characters
                // add 1, and double-byte characters add 2 when the code page supports them.
                len += Encoding.Default.GetByteCount(tmpchar);

                // Same as len <= Maxlen. A character is kept only if the total including it still
                // fits.
                if (len < Maxlen + 1)
                {
                    tmpStr2 = tmpStr2 + tmpchar;
                }
                else
                {
                    // Takes back the bytes of the rejected character, so len counts only what was
                    // kept and the padding below fills exactly the remaining width. Example: with
                    // Maxlen 3 and "ABCD", len reaches 4 at D, goes back to 3, and no padding is
                    // added.
                    len = len - Encoding.Default.GetByteCount(tmpchar);
                    break;
                }
            }

            // The padding count comes from len, the bytes kept before this Trim. Maxlen 5 with 3
            // bytes kept adds two spaces.
            tmpStr2 = tmpStr2.Trim() + new String(' ', Maxlen - len);

            return tmpStr2;
        }


        /// <summary>
        /// Quantity format with Add set to true, so the number is treated as a raw count of the
        /// smallest units.
        /// </summary>
        public String FN_Qty_Display(double amt)
        {
            return FN_Qty_Display(amt, BASQTY.QTY, true);
        }

        /// <summary>
        /// Quantity format with the caller choosing the Add mode.
        /// </summary>
        public string FN_Qty_Display(double amt, bool Add)
        {
            return FN_Qty_Display(amt, BASQTY.QTY, Add);
        }

        /// <summary>
        /// All numeric instance overloads end in FN_Qty_Display_Static, which does the
        /// configuration lookup and the formatting.
        /// </summary>
        public String FN_Qty_Display(double amt, BASQTY Bas, bool Add = false)
        {
            return FN_Qty_Display_Static(amt, Bas, Add);
        }

        /// <summary>
        /// Stretches the image at imagePath to exactly nWidth by nHeight, without keeping its
        /// aspect ratio. It then encodes the result as JPEG at the given quality and returns the
        /// bytes. The source bitmap is disposed right after drawing, which releases the file before
        /// encoding starts.
        /// </summary>
        public void ResizeImage(string imagePath, int nWidth, int nHeight, long quality, out byte[] imageBytes)
        {
            using (Bitmap bitmap = new Bitmap(nWidth, nHeight))
            {
                using (Bitmap sourceImg = new Bitmap(imagePath))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        // Draws the whole source scaled into the target rectangle at the origin,
                        // using the default interpolation of a new Graphics object.
                        g.DrawImage(sourceImg, 0, 0, nWidth, nHeight);
                    }
                }

                // Picks the installed GDI+ encoder whose MIME type is image/jpeg. Bitmap.Save
                // needs an encoder object, not a format, when encoder parameters are passed.
                var jpgEncoder = ImageCodecInfo.GetImageEncoders().FirstOrDefault(ie => ie.MimeType == "image/jpeg");
                var myEncoderParameters = new EncoderParameters(1);
                // Quality is passed as a long because the JPEG quality parameter takes a 64-bit
                // value. GDI+ expects 0 to 100, where lower means smaller output.
                myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);

                // Saving to memory lets the bytes be returned without a temporary file. ToArray
                // copies only the written length.
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Save(ms, jpgEncoder, myEncoderParameters);
                    imageBytes = ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Thousands separators are removed before parsing: "1,250" is read as 1250 and formatted
        /// as a quantity without Add scaling.
        /// </summary>
        public String FN_Qty_Display(String amt)
        {
            return FN_Qty_Display(amt.Replace(",", ""), BASQTY.QTY, false);
        }

        /// <summary>
        /// In Add mode the decimal point is also removed, so "12.50" becomes the raw digits "1250".
        /// The implied decimals are then applied again by FN_Qty_Display_Static using the
        /// configured decimal places.
        /// </summary>
        public String FN_Qty_Display(String amt, bool Add)
        {
            if (Add)
            {
                return FN_Qty_Display(amt.Replace(",", "").Replace(".", ""), BASQTY.QTY, Add);
            }
            else
            {
                return FN_Qty_Display(amt.Replace(",", ""), BASQTY.QTY, Add);
            }
        }

        /// <summary>
        /// Parses with clsUtil.str2float and formats. Unlike the instance overloads, it does not
        /// strip commas first.
        /// </summary>
        public static String FN_Qty_Display_Static(String amt, BASQTY Bas, bool Add)
        {
            return FN_Qty_Display_Static(clsUtil.str2float(amt, false), Bas, Add);
        }

        /// <summary>
        /// Turns the BASQTY kind into a format code, 102 for QTY, 100 for AMT and 107 for COLUMN,
        /// and asks clsConfig.getformat for the format string, maximum length and decimal places.
        /// In Add mode the value is an integer count of the smallest units, scaled by 10 to the
        /// power of minus decpoint. Example: decpoint 2 with format "#,##0.00" turns 1250 into
        /// "12.50". Any failure returns "0".
        /// </summary>
        public static String FN_Qty_Display_Static(double amt, BASQTY Bas, bool Add)
        {
            try
            {
                int Size = 0;
                int decpoint = 0;
                string tmpstr = "";
                string FormatStr = "";
                string Basd_code = "";
                string preamt = "";

                // A BASQTY value not listed here leaves Basd_code empty, and what getformat does
                // with an empty code decides the result.
                switch (Bas)
                {
                    case BASQTY.QTY:
                        Basd_code = "102";
                        break;
                    case BASQTY.AMT:
                        Basd_code = "100";
                        break;
                    case BASQTY.COLUMN:
                        Basd_code = "107";
                        break;
                }

                // A non-zero return from getformat is treated as failure and returns "0".
                if (clsConfig.getformat(Basd_code, ref FormatStr, ref Size, ref decpoint, ref tmpstr) == 0)
                {
                    if (Add)
                    {
                        // Round-trips the number through text so the length check below can count
                        // its characters.
                        preamt = clsUtil.str2float(amt.ToString(), false).ToString();

                        // Removes only the last character, so text one character longer than Size,
                        // such as a key entry that overflows, is cut back to Size. Example: Size 5
                        // turns "123456" into "12345". Text two or more characters over stays
                        // longer than Size.
                        if (preamt.Length > Size)
                        {
                            preamt = preamt.Remove(preamt.Length - 1, 1);
                        }

                        amt = clsUtil.str2float(preamt, false);
                        // Floating-point scaling: 1250 times 0.01 is about 12.5, and the format
                        // string rounds it for display. With decpoint 0 the factor is 1 and the
                        // value is unchanged.
                        double Result = amt * (Math.Pow(0.1, decpoint));
                        return String.Format("{0:" + FormatStr + "}", Result);
                    }
                    else
                    {
                        // Without Add, the number is formatted as it stands: 1250 with "#,##0.00"
                        // becomes "1,250.00".
                        return String.Format("{0:" + FormatStr + "}", clsUtil.str2float(amt, false));
                    }

                }
                else
                {
                    return "0";
                }
            }
            catch
            {
                // Parse errors, a bad format string or configuration errors all end here as "0".
                return "0";
            }
        }


        /// <summary>
        /// Strips separators in the same way as the bool overload before formatting. A null amt
        /// throws inside the try and returns "0".
        /// </summary>
        public String FN_Qty_Display(String amt, BASQTY Bas, bool Add = false)
        {
            try
            {
                if (Add)
                {
                    return FN_Qty_Display_Static(clsUtil.str2float(amt.Replace(",", "").Replace(".", ""), false), Bas, Add);
                }
                else
                {
                    return FN_Qty_Display_Static(clsUtil.str2float(amt.Replace(",", ""), false), Bas, Add);
                }
            }
            catch
            {
                return "0";
            }

        }


        /// <summary>
        /// Rounds to the number of places in CF181 position 3 using banker's rounding, so midpoints
        /// go to the even digit: 2.5 becomes 2 and 3.5 becomes 4 at 0 places. The result is printed
        /// with the current culture's default number format. A non-numeric setting or unparsable
        /// input returns "0".
        /// </summary>
        public String FN_strRound(String amt)
        {
            double val = 0;
            int i = 0;
            try
            {
                i = Convert.ToInt32(clsConfig.codevals("FM101", 3));
                val = clsUtil.str2float(amt, false);
                val = Math.Round(val, i, MidpointRounding.ToEven);
                return val.ToString();
            }
            catch
            {
                return "0";
            }

        }

        /// <summary>
        /// Joins exactly count items with Gubun between them. Items missing from arr become "0",
        /// and items beyond count are ignored. Example: [5, 7] with "|" and count 4 gives
        /// "5|7|0|0". A count of zero or less gives "". A null element throws inside the try and
        /// also gives "".
        /// </summary>
        public String FN_ArraytoString(ArrayList arr, string Gubun, int count)
        {
            string tmpstr = "";

            try
            {
                string divMark = Gubun;

                for (int i = 0; i < count; i++)
                {
                    // Clearing the separator on the final pass leaves no trailing separator.
                    if (i == count - 1)
                    {
                        divMark = "";
                    }
                    if (i < arr.Count)
                    {
                        tmpstr += arr[i].ToString() + divMark;
                    }
                    else
                    {
                        tmpstr += "0" + divMark;
                    }
                }

                return tmpstr;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Adds two numeric strings. Empty text counts as 0 and commas are removed: "1,200" plus ""
        /// gives "1200". A null argument passes the empty check, throws on Replace, and returns
        /// "0".
        /// </summary>
        public string FN_strSUM(string TargetA, string TargetB)
        {
            double val = 0;
            try
            {
                // Only an exactly empty string becomes "0". Whitespace is handed to str2float as
                // it is.
                TargetA = (TargetA == "" ? "0" : TargetA.Replace(",", ""));
                TargetB = (TargetB == "" ? "0" : TargetB.Replace(",", ""));

                val = clsUtil.str2float(TargetA, false) + clsUtil.str2float(TargetB, false);

                return val.ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Multiplies two numeric strings under the same empty and comma rules as FN_strSUM:
        /// "1,000" times "2.5" gives "2500". A null argument returns "0".
        /// </summary>
        public string FN_strMulti(string TargetA, string TargetB)
        {
            double val = 0;
            try
            {
                TargetA = (TargetA == "" ? "0" : TargetA.Replace(",", ""));
                TargetB = (TargetB == "" ? "0" : TargetB.Replace(",", ""));

                val = clsUtil.str2float(TargetA, false) * clsUtil.str2float(TargetB, false);
                return val.ToString();
            }
            catch
            {
                return "0";
            }

        }


        /// <summary>
        /// Business date for today, with no day offset.
        /// </summary>
        public String FN_HDATE()
        {
            return FN_HDATE(0);
        }

        /// <summary>
        /// Asks the database function F_HDATE for the business date of the server's current time
        /// plus Days. It passes the opening time read from CF110 position 2. Because GETDATE is
        /// used, the server clock decides the date, not the terminal clock.
        /// </summary>
        public String FN_HDATE(int Days)
        {
            try
            {
                string setting_open_time = clsConfig.codevals("CF110", 2);
                // The setting must hold at least four characters in HHMM form: "0600" becomes
                // "06:00". Shorter text throws and the method returns "".
                setting_open_time = setting_open_time.Substring(0, 2) + ":" + setting_open_time.Substring(2, 2);
                // Adding an integer to a datetime in SQL Server adds whole days, so Days -1 asks
                // for the previous day's business date.
                return clsDBProcess.DBSelect(" SELECT dbo.F_HDATE(GETDATE() + " + Days.ToString() + " , '" + setting_open_time + "') ");
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Returns only the grant flag of FN_Security_Delivery_Adv. strEmpCode receives the
        /// granting employee when a password prompt was used.
        /// </summary>
        public static bool FN_Security_Delivery(int Basd_Code, ref String strEmpCode)
        {
            return FN_Security_Delivery_Adv(Basd_Code, ref strEmpCode).IsAuthorized;
        }

        /// <summary>
        /// Checks role SU plus Basd_Code. When HideCheck says the role is not protected, the
        /// session employee is granted without any query. Otherwise F_SECURITY_EMPCODE decides for
        /// the session employee. If that fails, a password prompt repeats until a password whose
        /// employee holds the role is entered, or the prompt is dismissed. strEmpCode is cleared
        /// first and set only on a prompt grant.
        /// </summary>
        public static SecurityResult FN_Security_Delivery_Adv(int Basd_Code, ref String strEmpCode)
        {
            string SecurityResult = string.Empty;
            bool TrainingMode = false;
            strEmpCode = string.Empty;

            bool Hide = HideCheck("SU" + Basd_Code.ToString());

            if (Hide)
            {
                // A SECURITY value of "1" for this terminal skips the stored-employee check and
                // forces the prompt. TrainingMode then makes a prompt grant replace the session
                // employee.
                string tratingMode = clsDBProcess.DBSelect("SELECT SECURITY FROM POS WHERE POS_ID = '" + clsUtil.getposid() + "'");
                if (tratingMode == "1")
                {
                    SecurityResult = "X";
                    TrainingMode = true;
                }
                else
                {

                    // F_SECURITY_EMPCODE returns the granted employee code, or "X" or "" for a
                    // denial. Any other value is treated as a grant.
                    SecurityResult = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCODE('" + clsUtil.getempno() + "' , " +
                                                                          " 'SU" + Basd_Code.ToString() + "', " +
                                                                          " '" + clsUtil.getposid() + "')");
                    TrainingMode = false;
                }

                if (SecurityResult != "X" && SecurityResult != "")
                {
                    return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = SecurityResult };
                }
                else if (SecurityResult == "X" || SecurityResult == "")
                {
                    // Admin password Check
                    F_BAS_QTY F = null;

                    // The loop ends only by returning: on a grant, or on a dialog result other
                    // than OK.
                    while (true)
                    {
                        F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5101"), BASQTY.PASSWORD);

                        DialogResult Result = F.ShowDialog();

                        // Whitespace-only input shows a message and prompts again. A null Result
                        // skips this check and goes on to the dialog result.
                        if (F.Result != null && F.Result.Trim() == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                            {
                                f2.ShowDialog();
                            }
                            continue;
                        }

                        if (Result == DialogResult.OK)
                        {
                            // Finds the employee whose login password equals the entered text. The
                            // first column of the first row, or an empty string, comes back.
                            string AdminPassword = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " +
                                                                                            "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                            // An unknown password shows a message and opens a new prompt.
                            if (AdminPassword.Trim() == "" || AdminPassword == null)
                            {
                                F.Dispose();
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                                {
                                    f2.ShowDialog();
                                }
                                continue;
                            }
                            else
                            {

                                // Role check against the entered password rather than an employee
                                // code, for the same SU code and this terminal.
                                String SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY('" + SqlEscape(F.Result) + "' , " +
                                                                             " 'SU" + Basd_Code.ToString() + "', " +
                                                                             " '" + clsUtil.getposid() + "')");

                                if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                {

                                    // The employee code from the password lookup is reported, not
                                    // the value returned by F_SECURITY.
                                    strEmpCode = AdminPassword;

                                    if (TrainingMode)
                                    {
                                        // Only in training mode does the prompted employee become
                                        // the session employee for later operations.
                                        clsUtil.setempno(strEmpCode);
                                    }

                                    // Every prompt grant writes an audit entry naming the role
                                    // from configuration, the signed-in employee and the granting
                                    // employee.
                                    clsUtil.writesecuritylog(
                                    Environment.NewLine +
                                                  "Security Role  : " + clsConfig.codevals("SU", Basd_Code.ToString(), "NAME") + Environment.NewLine +
                                                  "User Signed-In : " + clsUtil.getempname(clsUtil.getempno()) + Environment.NewLine +
                                                  "Granted By     : " + clsUtil.getempname(AdminPassword) + Environment.NewLine);

                                    return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = AdminPassword };
                                }
                                else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                {
                                    F.Dispose();
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                    {
                                        f2.ShowDialog();
                                    }

                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Cancel and every other non-OK result, including Ignore, deny without
                            // reading the input.
                            return new SecurityResult() { IsAuthorized = false, EmployeeAuthorized = string.Empty };
                        }
                    }
                }
                else
                {
                    return new SecurityResult() { IsAuthorized = false, EmployeeAuthorized = string.Empty };
                }
            }
            else
            {
                // An unprotected role is granted to the session employee directly.
                return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = clsUtil.getempno() };
            }
        }

        /// <summary>
        /// Code 100 with Force set. HideCheck is skipped, and the prompt accepts only employees
        /// whose BASH_SC is SC102 or SC103.
        /// </summary>
        public static bool FN_Security()
        {
            return FN_Security(100, true, null, null).IsAuthorized;
        }

        /// <summary>
        /// Role check for the session employee on this terminal, with the admin prompt allowed.
        /// </summary>
        public static bool FN_Security(int Basd_Code)
        {
            return FN_Security(Basd_Code, false, null, null).IsAuthorized;
        }

        /// <summary>
        /// Role check for another employee on this terminal. tryAdminPassowrd false denies instead
        /// of prompting.
        /// </summary>
        public static bool FN_Security(int Basd_Code, string empCode, bool tryAdminPassowrd = true)
        {
            return FN_Security(Basd_Code, false, empCode, null, tryAdminPassowrd).IsAuthorized;
        }

        public static bool FN_Security(int Basd_Code, string empCode, string posId, bool tryAdminPassowrd = true)
        {
            return FN_Security(Basd_Code, false, empCode, posId, tryAdminPassowrd).IsAuthorized;
        }

        /// <summary>
        /// Same as FN_Security() but returns the full result with the granting employee.
        /// </summary>
        public static SecurityResult FN_Security_Adv()
        {
            return FN_Security(100, true, null, null, true);
        }

        public static SecurityResult FN_Security_Adv(int Basd_Code)
        {
            return FN_Security(Basd_Code, false, null, null, true);
        }

        public static SecurityResult FN_Security_Adv(int Basd_Code, string empCode, bool tryAdminPassowrd = true)
        {
            return FN_Security(Basd_Code, false, empCode, null, tryAdminPassowrd);
        }

        public static SecurityResult FN_Security_Adv(int Basd_Code, string empCode, string posId, bool tryAdminPassowrd = true)
        {
            return FN_Security(Basd_Code, false, empCode, posId, tryAdminPassowrd);
        }

        /// <summary>
        /// Main permission check. Session employee codes 999998 and 999999 are always granted.
        /// Otherwise an unprotected role, unless Force is set, grants the session employee. A
        /// protected role asks F_SECURITY_EMPCODE about empCode at posId. On failure, a prompt
        /// accepts the master password, an administrator, an employee password (OK) or an employee
        /// card (Ignore). Any other dialog result denies, and a process that is not interactive
        /// denies without a prompt.
        /// </summary>
        public static SecurityResult FN_Security(int Basd_Code, bool Force, string empCode = null, string posId = null, bool tryAdminPassowrd = true)
        {
            bool Hide = false;
            bool TrainingMode = false;

            // empCode and posId fall back to the session values. They are used for the role query
            // and the log, while the bypass and the final unprotected grant look only at the
            // session employee.
            empCode = empCode ?? clsUtil.getempno();
            posId = posId ?? clsUtil.getposid();

            // These two session employee codes skip every check, including the database queries.
            // 999998 is also the code reported for a master-password grant below.
            if (clsUtil.getempno() == "999998" || clsUtil.getempno() == "999999")
            {
                return new SecurityResult()
                {
                    IsAuthorized = true,
                    EmployeeAuthorized = clsUtil.getempno()
                };
            }

            // With Force, the role's HIDE flag is not read, and the check behaves as if the role
            // were protected.
            if (!Force)
            {
                Hide = HideCheck("SU" + Basd_Code.ToString());
            }

            // Non-short-circuit OR. Both operands are plain bools, so the result is the same as
            // with ||.
            if (Hide | Force)
            {
                string SecurityResult = string.Empty;

                // The SECURITY flag is read for posId, so a check made on behalf of another
                // terminal uses that terminal's flag.
                string tratingMode = clsDBProcess.DBSelect("SELECT SECURITY FROM POS WHERE POS_ID = '" + SqlEscape(posId) + "'");

                if (tratingMode == "1")
                {
                    SecurityResult = "X";
                    TrainingMode = true;
                }
                else
                {

                    SecurityResult = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCODE('" + SqlEscape(empCode) + "' , " +
                                                           " 'SU" + Basd_Code.ToString() + "', " +
                                                           " '" + SqlEscape(posId) + "')");
                    TrainingMode = false;
                }

                // The function's return value is passed back as the authorizing employee.
                if (SecurityResult != "X" && SecurityResult != "")
                {
                    return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = SecurityResult };
                }

                if (SecurityResult == "X" || SecurityResult == "")
                {
                    if (tryAdminPassowrd)
                    {
                        // Services and other non-interactive processes cannot show the prompt, so
                        // they are denied at once.
                        if (!Environment.UserInteractive)
                        {
                            return new SecurityResult() { IsAuthorized = false, EmployeeAuthorized = clsUtil.getempno() };
                        }

                        // Admin password Check
                        F_BAS_QTY F = null;

                        try
                        {
                            while (true)
                            {
                                // Each pass disposes the previous dialog before building a new
                                // one. The finally block disposes the last one, so no pass leaks a
                                // form.
                                if (F != null) { F.Dispose(); }

                                // Force mode shows message 5552 in the prompt instead of 5101.
                                if (Force == true)
                                {
                                    F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5552"), BASQTY.PASSWORD);
                                }
                                else
                                {
                                    F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                                }

                                DialogResult Result = F.ShowDialog();

                                // Whitespace-only entry shows a message and prompts again without
                                // looking anything up.
                                if (F.Result != null && F.Result.Trim() == string.Empty)
                                {
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                                    {
                                        f2.ShowDialog();
                                    }
                                    continue;
                                }

                                if (Result == DialogResult.OK)
                                {
                                    // The master password and administrator credentials are
                                    // accepted for any role, before the employee role check.
                                    if (F.Result.Trim() == clsUtil.getMasterPassword() ||
                                        clsUtil.IsUserAdministrator(F.Result.Trim()))
                                    {
                                        // A master-password grant is reported as employee 999998.
                                        // An administrator grant reports the employee code found
                                        // by the login-password lookup.
                                        var masterAdmin = F.Result.Trim() == clsUtil.getMasterPassword()
                                                              ? "999998"
                                                              : clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " +
                                                                                      "LOGINPW = '" + SqlEscape(F.Result.Trim()) + "' ");

                                        // The audit entry for this path names the granter only as
                                        // Administrator.
                                        clsUtil.writesecuritylog(
                                            Environment.NewLine +
                                            "Security Role  : " + clsConfig.codevals("SU", Basd_Code.ToString(), "NAME") + Environment.NewLine +
                                            "User Signed-In : " + clsUtil.getempname(empCode) + Environment.NewLine +
                                            "Granted By     : Administrator" + Environment.NewLine);

                                        return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = masterAdmin };
                                    }


                                    // Finds the employee whose login password matches. A miss
                                    // shows a message and prompts again.
                                    string AdminPassword = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " +
                                                                                 "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                                    if (AdminPassword.Trim() == "" || AdminPassword == null)
                                    {
                                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                                        {
                                            f2.ShowDialog();
                                        }
                                        continue;
                                    }

                                    if (Force)
                                    {
                                        // In Force mode no role function is called. The password's
                                        // employee only has to have BASH_SC SC102 or SC103.
                                        string AdminPasswordVoid = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE " +
                                                                                         " FROM EMPLOYEE_SECURITY " +
                                                                                         " WHERE LOGINPW = '" + SqlEscape(F.Result) + "' " +
                                                                                         " AND BASH_SC IN ('SC102', 'SC103') ");

                                        if (AdminPasswordVoid.Trim() != "")
                                        {
                                            return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = AdminPasswordVoid };
                                        }

                                        // A valid password without one of those BASH_SC values
                                        // prompts again without showing a message.
                                        continue;
                                    }
                                    else
                                    {

                                        // Role check by password for the same SU code at posId.
                                        // The granted code is returned as the authorizing
                                        // employee.
                                        string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY('" + SqlEscape(F.Result) + "' , " +
                                                                                     " 'SU" + Basd_Code.ToString() + "', " +
                                                                                     " '" + SqlEscape(posId) + "')");

                                        if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                        {

                                            // In training mode the prompted employee replaces the
                                            // session employee.
                                            if (TrainingMode)
                                            {
                                                clsUtil.setempno(SecurityResult_2);
                                            }

                                            clsUtil.writesecuritylog(
                                            Environment.NewLine +
                                                          "Security Role  : " + clsConfig.codevals("SU", Basd_Code.ToString(), "NAME") + Environment.NewLine +
                                                          "User Signed-In : " + clsUtil.getempname(empCode) + Environment.NewLine +
                                                          "Granted By     : " + clsUtil.getempname(AdminPassword) + Environment.NewLine);


                                            // Granting code 600 also sends a BackOffice
                                            // notification carrying the employee name. The
                                            // null-conditional operator skips it when
                                            // Initializer.CommonucationCenter is null.
                                            if (Basd_Code == 600)
                                            {
                                                Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.BackOffice, clsUtil.getempname());
                                            }


                                            return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = SecurityResult_2 };
                                        }
                                        else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                        {
                                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                            {
                                                f2.ShowDialog();
                                            }

                                            continue;
                                        }
                                    }
                                }
                                else if (Result == DialogResult.Ignore)
                                {
                                    // Ignore means the dialog text is an employee card number. The
                                    // card must belong to an employee who has a security row and
                                    // is assigned to posId in EMPLOYEE_POS.
                                    string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                                " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                                " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                                " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                                " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                                "AND P.POS_ID = '" + SqlEscape(posId) + "'");

                                    if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                                    {
                                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                                        {
                                            f2.ShowDialog();
                                        }
                                        continue;
                                    }

                                    // Role check by card for the same SU code at posId.
                                    string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCARD('" + SqlEscape(F.Result) + "' , " +
                                                                                 " 'SU" + Basd_Code.ToString() + "', " +
                                                                                 " '" + SqlEscape(posId) + "')");

                                    if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                    {
                                        if (TrainingMode)
                                        {
                                            clsUtil.setempno(SecurityResult_2);
                                        }

                                        // Card grants are logged in a shorter format, without the
                                        // role name.
                                        clsUtil.writesecuritylog(
                                        Environment.NewLine +
                                                      "Access User : " + clsUtil.getempname(empCode) + Environment.NewLine +
                                                      "Access Granted : " + clsUtil.getempname(EmployeeCode) + Environment.NewLine);

                                        return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = SecurityResult_2 };
                                    }
                                    else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                    {
                                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                        {
                                            f2.ShowDialog();
                                        }
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Cancel or any other result denies. EmployeeAuthorized is
                                    // left at its default value.
                                    return new SecurityResult() { IsAuthorized = false };
                                }
                            }
                        }
                        finally
                        {
                            if (F != null) { F.Dispose(); }
                        }
                    }
                    else
                    {
                        // With tryAdminPassowrd false, a failed employee check denies without
                        // prompting.
                        return new SecurityResult() { IsAuthorized = false };
                    }
                }
                else
                {
                    return new SecurityResult() { IsAuthorized = false };
                }
            }
            else
            {
                // An unprotected role without Force grants the session employee, even when a
                // different empCode was passed.
                return new SecurityResult() { IsAuthorized = true, EmployeeAuthorized = clsUtil.getempno() };
            }
        }
        /// <summary>
        /// Checks two roles and encodes the outcome as a string. It returns "" when the first role
        /// is unprotected, and the stored employee's code when that employee holds the first role,
        /// without checking the second. After a prompt it returns the code when both pass, and the
        /// code followed by "*X" when only the first passes. "XX" means the first role was denied
        /// or the prompt was dismissed. Example: E1 passes role 1 but gets "X" for role 2, so the
        /// result is "E1*X".
        /// </summary>
        public static string FN_Security(int Basd_Code, int Basd_Code2)
        {
            // Whether the second role is protected is read up front. When it is not, the second
            // check is skipped later and counts as passed.
            bool Hide = HideCheck("SU" + Basd_Code.ToString());
            bool Hide2 = HideCheck("SU" + Basd_Code2.ToString());

            bool TrainingMode = false;

            if (Hide)
            {
                string SecurityResult = string.Empty;

                string tratingMode = clsDBProcess.DBSelect("SELECT SECURITY FROM POS WHERE POS_ID = '" + clsUtil.getposid() + "'");

                if (tratingMode == "1")
                {
                    SecurityResult = "X";
                    TrainingMode = true;
                }
                else
                {
                    SecurityResult = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCODE('" + clsUtil.getempno() + "' , " +
                                                           " 'SU" + Basd_Code.ToString() + "', " +
                                                           " '" + clsUtil.getposid() + "')");
                    TrainingMode = false;
                }

                if (SecurityResult != "X" && SecurityResult != "")
                {
                    return SecurityResult;
                }
                else if (SecurityResult == "X" || SecurityResult == "")
                {
                    // Admin password Check
                    F_BAS_QTY F = null;

                    while (true)
                    {
                        F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                        DialogResult Result = F.ShowDialog();

                        // After this message there is no continue. Control falls through to the
                        // dialog-result check with the blank text.
                        if (F.Result != null && F.Result.Trim() == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                            {
                                f2.ShowDialog();

                            }
                        }

                        // The OK path treats the entered text as a login password.
                        if (Result == DialogResult.OK)
                        {
                            string AdminPassword = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " +
                                                                                            "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                            // An unknown password prompts again. A known password whose employee
                            // lacks the first role ends the method with "XX" below.
                            if (AdminPassword.Trim() == "" || AdminPassword == null)
                            {
                                F.Dispose();
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                                {
                                    f2.ShowDialog();
                                }
                                continue;
                            }
                            else
                            {
                                string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY('" + SqlEscape(F.Result) + "' , " +
                                                                             " 'SU" + Basd_Code.ToString() + "', " +
                                                                             " '" + clsUtil.getposid() + "')");

                                // The "*X" starting value is neither "X" nor "", so when the
                                // second role is unprotected the check below treats it as passed
                                // and the plain code is returned.
                                string SecurityResult_3 = "*X";

                                if (Hide2)
                                {
                                    SecurityResult_3 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY('" + SqlEscape(F.Result) + "' , " +
                                                                             " 'SU" + Basd_Code2.ToString() + "', " +
                                                                             " '" + clsUtil.getposid() + "')");
                                }

                                if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                {
                                    if (SecurityResult_3 != "X" && SecurityResult_3 != "")
                                    {
                                        if (TrainingMode)
                                        {
                                            clsUtil.setempno(SecurityResult_2);
                                        }

                                        return SecurityResult_2;
                                    }
                                    else
                                    {
                                        if (TrainingMode)
                                        {
                                            clsUtil.setempno(SecurityResult_2);
                                        }

                                        // The "*X" suffix tells the caller the employee passed the
                                        // first role but not the second.
                                        return SecurityResult_2 + "*X";
                                    }
                                }
                                else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                {
                                    F.Dispose();
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                    {
                                        f2.ShowDialog();
                                    }

                                    // A denial on the first role returns "XX" at once instead of
                                    // prompting again.
                                    return "XX";
                                }
                            }
                        }
                        else if (Result == DialogResult.Ignore)
                        {
                            // Ignore means a card number. The card's employee must be assigned to
                            // this terminal.
                            string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                        " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                        " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                        " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = ES.EMPLOYEE_CODE" + Environment.NewLine +
                                                                        " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                        "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                            if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                            {
                                F.Dispose();
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                                {
                                    f2.ShowDialog();
                                }
                                continue;
                            }
                            else
                            {
                                string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCARD('" + SqlEscape(F.Result) + "' , " +
                                                                             " 'SU" + Basd_Code.ToString() + "', " +
                                                                             " '" + clsUtil.getposid() + "')");

                                string SecurityResult_3 = "*X";
                                if (Hide2)
                                {
                                    SecurityResult_3 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCARD('" + SqlEscape(F.Result) + "' , " +
                                                                            " 'SU" + Basd_Code2.ToString() + "', " +
                                                                            " '" + clsUtil.getposid() + "')");
                                }

                                if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                {
                                    if (SecurityResult_3 != "X" && SecurityResult_3 != "")
                                    {
                                        if (TrainingMode)
                                        {
                                            clsUtil.setempno(SecurityResult_2);
                                        }

                                        // Only the card path with both roles passed writes an
                                        // audit entry in this method.
                                        clsUtil.writesecuritylog(
                                        Environment.NewLine +
                                                      "Security Role  : " + clsConfig.codevals("SU", Basd_Code.ToString(), "NAME") + Environment.NewLine +
                                                      "User Signed-In : " + clsUtil.getempname(clsUtil.getempno()) + Environment.NewLine +
                                                      "Granted By     : " + clsUtil.getempname(EmployeeCode) + Environment.NewLine);

                                        return SecurityResult_2;
                                    }
                                    else
                                    {
                                        if (TrainingMode)
                                        {
                                            clsUtil.setempno(SecurityResult_2);
                                        }

                                        return SecurityResult_2 + "*X";
                                    }
                                }
                                else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                {
                                    F.Dispose();
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                    {
                                        f2.ShowDialog();
                                    }
                                    return "XX";
                                }
                            }
                        }
                        else
                        {
                            // Cancel or any other result leaves the loop, and the method returns
                            // "XX".
                            break;
                        }
                    }
                    return "XX";
                }
                else
                {
                    return "XX";
                }
            }
            else
            {
                // An unprotected first role returns "" without any prompt or employee lookup.
                return "";
            }
        }
        /// <summary>
        /// Splits a five-character code into BASH_CODE, the first two characters, and BASD_CODE,
        /// the last three: "SU100" looks up 'SU' and '100'. A HIDE value of "0" means protected and
        /// returns true. "1", any other value, no row, or a code of another length, such as
        /// "SU1000", returns false, which leaves the role unprotected.
        /// </summary>
        public static bool HideCheck(string code)
        {
            if (code.Length == 5)
            {
                string DBresult = clsDBProcess.DBSelect(" SELECT HIDE FROM BAS_D WHERE BASH_CODE = '" + code.Substring(0, 2) + "' AND BASD_CODE = '" + code.Substring(2, 3) + "' ");
                if (DBresult.Trim() != "")
                {
                    switch (DBresult.Trim())
                    {
                        case "0":
                            return true;
                        case "1":
                            return false;
                    }
                }
                else
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Returns the authorizing employee code, or null when the prompt is dismissed. An
        /// unprotected role returns the session employee. The prompt shows message 5552, and an
        /// invalid password or card repeats it. Unlike FN_Security, it has no blank-input check and
        /// no training-mode switch.
        /// </summary>
        public static string CheckSecurityRole(int BasdCode)
        {
            F_BAS_QTY F;
            if (HideCheck("SU" + BasdCode.ToString()))
            {
                string SecurityResult = string.Empty;

                string tratingMode = clsDBProcess.DBSelect("SELECT SECURITY FROM POS WHERE POS_ID = '" + clsUtil.getposid() + "'");

                if (tratingMode == "1")
                {
                    SecurityResult = "X";
                }
                else
                {
                    SecurityResult = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCODE('" + clsUtil.getempno() + "' , " +
                                                           " 'SU" + BasdCode.ToString() + "', " +
                                                           " '" + clsUtil.getposid() + "')");
                }

                // The stored employee holds the role, so their code is returned without a prompt.
                if (SecurityResult != "X" && SecurityResult != "")
                {
                    return SecurityResult;
                }
                else if (SecurityResult == "X" || SecurityResult == "")
                {
                    while (true)
                    {
                        F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5552"), BASQTY.PASSWORD);
                        DialogResult Result = F.ShowDialog();
                        if (Result == DialogResult.OK)
                        {
                            // The OK path looks the entered text up as a login password.
                            string AdminPassword = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE LOGINPW = '" + SqlEscape(F.Result) + "' ");

                            if (AdminPassword.Trim() == "" || AdminPassword == null)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                                {
                                    f2.ShowDialog();
                                }
                                continue;
                            }
                            else
                            {
                                string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY('" + SqlEscape(F.Result) + "' , " +
                                                                             " 'SU" + BasdCode.ToString() + "', " +
                                                                             " '" + clsUtil.getposid() + "')");

                                if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                                {
                                    clsUtil.writesecuritylog
                                    (Environment.NewLine +
                                                 "Security Role  : " + clsConfig.codevals("SU", BasdCode.ToString(), "NAME") + Environment.NewLine +
                                                 "User Signed-In : " + clsUtil.getempname(clsUtil.getempno()) + Environment.NewLine +
                                                 "Granted By     : " + clsUtil.getempname(AdminPassword) + Environment.NewLine);

                                    // A password grant returns the code from the password lookup
                                    // and logs the granter.
                                    return AdminPassword;
                                }
                                else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                                {
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                    {
                                        f2.ShowDialog();
                                    }

                                    continue;
                                }
                            }
                        }
                        else if (Result == DialogResult.Ignore)
                        {
                            // The Ignore path treats the text as a card of an employee assigned to
                            // this terminal.
                            string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                        " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                        " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                        " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                        " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                        "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                            if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                                {
                                    f2.ShowDialog();

                                }
                                continue;
                            }

                            string SecurityResult_2 = clsDBProcess.DBSelect(" SELECT dbo.F_SECURITY_EMPCARD('" + SqlEscape(F.Result) + "' , " +
                                                                         " 'SU" + BasdCode.ToString() + "', " +
                                                                         " '" + clsUtil.getposid() + "')");

                            if (SecurityResult_2 != "X" && SecurityResult_2 != "")
                            {
                                clsUtil.writesecuritylog
                                (Environment.NewLine +
                                              "Access User : " + clsUtil.getempname(clsUtil.getempno()) + Environment.NewLine +
                                              "Access Granted : " + clsUtil.getempname(EmployeeCode) + Environment.NewLine);

                                // A card grant returns the F_SECURITY_EMPCARD result, not the code
                                // from the lookup above.
                                return SecurityResult_2;
                            }
                            else if (SecurityResult_2 == "X" || SecurityResult_2 == "")
                            {
                                // After a card denial the loop starts again with a new prompt.
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                                {
                                    f2.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            // Cancel leaves the loop, and the method returns null.
                            break;
                        }
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }

            return clsUtil.getempno();
        }

        /// <summary>
        /// Builds an FTP base URL and credentials from POSGlobal.ini and the server XML files. It
        /// returns null when either XML file is missing. UPDATE SERVER is either a bare host or
        /// host|flag|code. A bare host, or flag "1", reads the default XML. Any other flag reads
        /// the individual XML and takes the decrypted ID and PWD of the row whose CODE matches.
        /// When no row matches, all three entries stay null.
        /// </summary>
        private string[] GetServerInfo()
        {
            string[] retm = new string[3];
            DataSet ds = new DataSet();

            string tmpDefaultFile = string.Empty;
            string tmpIndividualFile = string.Empty;
            string tmpIniFile = string.Empty;

            try
            {
                // Both XML files must exist, even though only one is read.
                if (!File.Exists(Path.Combine(Application.StartupPath, "POPsServerDefault.xml")) ||
                   !File.Exists(Path.Combine(Application.StartupPath, "POPsServerIndividual.xml")))
                {
                    return null;
                }

                tmpDefaultFile = Path.Combine(Application.StartupPath, "POPsServerDefault.xml");
                tmpIndividualFile = Path.Combine(Application.StartupPath, "POPsServerIndividual.xml");

                tmpIniFile = Path.Combine(Application.StartupPath, "POSGlobal.ini");

                string ipAddress = readini(tmpIniFile, "UPDATE", "UPDATE SERVER");

                // Expected form: host|flag|code. A value with exactly two fields passes the length
                // check but makes tmpServerInfo[2] throw below, and the exception is rethrown.
                string[] tmpServerInfo = ipAddress.Split('|');

                if (tmpServerInfo.Length > 1)
                {
                    if (tmpServerInfo[1] == "1")
                    {
                        ds.ReadXml(tmpDefaultFile, XmlReadMode.ReadSchema);
                    }
                    else
                    {
                        ds.ReadXml(tmpIndividualFile, XmlReadMode.ReadSchema);
                    }
                }
                else
                {
                    ds.ReadXml(tmpDefaultFile, XmlReadMode.ReadSchema);
                }
                
                // The loop sets retm only for the first field-count case or for a row whose CODE
                // matches. A table with no rows returns an array of three nulls.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // With a bare host every row writes the same values, so the row contents do
                    // not matter.
                    if (tmpServerInfo.Length == 1)
                    {
                        retm[0] = "ftp://" + tmpServerInfo[0] + "/POPSR/";
                        retm[1] = "<ftp-user>";
                        retm[2] = "<ftp-password>";
                    }
                    else if (tmpServerInfo[2] == ds.Tables[0].Rows[i]["CODE"].ToString())
                    {
                        // Flag "1" uses the fixed credential strings even when a row matches. Any
                        // other flag decrypts the row's stored values.
                        if (tmpServerInfo[1] == "1")
                        {
                            retm[0] = "ftp://" + tmpServerInfo[0] + "/POPSR/";
                            retm[1] = "<ftp-user>";
                            retm[2] = "<ftp-password>";
                        }
                        else
                        {
                            retm[0] = "ftp://" + tmpServerInfo[0] + "/POPSR/";
                            retm[1] = clsConfig.DecryptString(ds.Tables[0].Rows[i]["ID"].ToString(), true);
                            retm[2] = clsConfig.DecryptString(ds.Tables[0].Rows[i]["PWD"].ToString(), true);
                        }
                    }
                }

                return retm;
            }
            catch
            {
                throw;
            }
        }

        public bool Download(String server, string fileName, String destFile, String id, String pw)
        {
            Stream responseStream = null;
            FileStream writeStream = null;

            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(String.Format("{0}{1}", server, fileName)));
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                // The credentials are sent with each FTP request. The id and pw pair usually comes
                // from GetServerInfo.
                ftpRequest.Credentials = new NetworkCredential(id, pw);

                var fileResponse = (FtpWebResponse)ftpRequest.GetResponse();
                responseStream = fileResponse.GetResponseStream();
                // File.Create overwrites an existing destFile, and only after the server has
                // answered successfully.
                writeStream = File.Create(destFile);

                int bufferSize = 32768;
                int readSize = 0;

                byte[] buffer = new byte[bufferSize];
                long TotalSize = fileResponse.ContentLength;

                // Copies in 32 KB chunks until Read returns 0, which marks the end of the response
                // stream.
                while (true)
                {
                    readSize = responseStream.Read(buffer, 0, buffer.Length);

                    if (readSize == 0)
                    {
                        break;
                    }

                    writeStream.Write(buffer, 0, readSize);
                }

                return true;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                return false;
            }
            finally
            {
                // Both streams are closed on success and on failure. Either may still be null if
                // the request failed before it was opened.
                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (writeStream != null)
                {
                    writeStream.Close();
                }
            }
        }

        /// <summary>
        /// True when this terminal has a cashier bank row with CLOSE_TYPE '0' and a non-empty
        /// CASHBOX. No row, or an empty CASHBOX, gives false.
        /// </summary>
        public static bool Cashier_check()
        {
            if (String.IsNullOrEmpty(clsDBProcess.DBSelect(" SELECT     CASHBOX " +
                " FROM         CASHIER_BANK " +
                " WHERE   (CLOSE_TYPE = '0') AND (POS_ID = '" + clsUtil.getposid() + "') ")))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Weight selection with the dialog placed at the screen origin.
        /// </summary>
        public F_BAS_SEL.BAS_SEL Weight_List(string itemcode) { return Weight_List(itemcode, 0, 0); }

        /// <summary>
        /// Lists the weight options of F_WEIGHT_CW for an item. A single valid option is returned
        /// without a dialog. Several valid options open an F_BAS_SEL placed at x, y: OK returns the
        /// chosen entry and cancel returns all-null fields. Weights that are not a whole multiple
        /// of the CF118 weight unit are rejected with a message. When nothing remains, or on any
        /// exception, the fields are empty strings.
        /// </summary>
        public F_BAS_SEL.BAS_SEL Weight_List(string itemcode, int x, int y)
        {
            try
            {
                // A unit of 0 or less turns off the multiple-of-unit check below.
                Decimal _WeightUnit = Convert.ToDecimal(clsUtil.str2float(clsConfig.codevals("CF118", 16)));
                Decimal _wTmp;
                _wTmp = 0;

                bool _WeightErr = false;
                string tmpstr = "";

                string tmpFormat = "#,##0";

                // The number of decimal places for weights comes from CF118 position 6. A value of
                // 3 gives the format "#,##0.000".
                int g_d_length = String.IsNullOrEmpty(clsConfig.codevals("CF118", 6)) ? 0 : clsUtil.str2int32(clsConfig.codevals("CF118", 6));

                if (g_d_length > 0)
                {
                    tmpFormat += ".";
                    // Padding an empty string builds g_d_length zeros: 3 gives "000".
                    tmpstr = tmpstr.PadLeft(g_d_length, '0');
                    tmpFormat += tmpstr;

                }


                string tmpQuery = " Select * " +
                                  " From dbo.F_WEIGHT_CW('" + SqlEscape(itemcode) + "')";


                System.Data.DataTable _dt = new System.Data.DataTable();
                // A zero return from DBSelect is taken as success. Any other value skips to the
                // empty result.
                if (clsDBProcess.DBSelect(tmpQuery, _dt) == 0)
                {
                    if (_dt.Rows.Count == 1)
                    {
                        _wTmp = Convert.ToDecimal(clsUtil.str2float(_dt.Rows[0]["FILED1"]));

                        // Decimal remainder check. With a unit of 0.5, 1.25 leaves 0.25 and is
                        // rejected, while 1.5 leaves 0 and is kept. A negative weight fails the >=
                        // 0 test and is always kept.
                        if (_WeightUnit > 0 && _wTmp % _WeightUnit > 0 && _wTmp >= 0)
                        {
                            _WeightErr = true;
                        }
                        else
                        {
                            // bName holds the weight code, bText the name, and bTagEx the weight
                            // formatted with the decimal format.
                            return new F_BAS_SEL.BAS_SEL { bName = _dt.Rows[0]["BAS_CW"].ToString(), bText = _dt.Rows[0]["NAME"].ToString(), bTagEx = clsUtil.str2float(_dt.Rows[0]["FILED1"].ToString()).ToString(tmpFormat) };
                        }
                    }
                    else if (_dt.Rows.Count > 1)
                    {
                        int rCount = 0;

                        // One slot per row. Rejected rows keep slots whose bName is null, and the
                        // compaction below drops them.
                        F_BAS_SEL.BAS_SEL[] wList = new F_BAS_SEL.BAS_SEL[_dt.Rows.Count];

                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            _wTmp = Convert.ToDecimal(clsUtil.str2float(_dt.Rows[i]["FILED1"]));

                            if (_WeightUnit > 0 && _wTmp % _WeightUnit > 0 && _wTmp >= 0)
                            {
                                _WeightErr = true;
                            }
                            else
                            {
                                wList[i].bName = _dt.Rows[i]["BAS_CW"].ToString();
                                // Button text is the name, a line break, then the formatted weight
                                // followed by the unit name taken from CF118 position 5.
                                wList[i].bText = _dt.Rows[i]["NAME"].ToString() + Environment.NewLine + clsUtil.str2float(_dt.Rows[i]["FILED1"].ToString()).ToString(tmpFormat) + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                                wList[i].bTagEx = clsUtil.str2float(_dt.Rows[i]["FILED1"].ToString()).ToString(tmpFormat);
                                rCount++;
                            }
                        }

                        if (rCount > 0)
                        {
                            int pageSize = 0;
                            F_BAS_SEL.BAS_SEL[] wList2 = new F_BAS_SEL.BAS_SEL[rCount];

                            // Copies the valid entries in query order into an array sized to
                            // rCount.
                            for (int i2 = 0; i2 < _dt.Rows.Count; i2++)
                            {
                                if (wList[i2].bName != null)
                                {
                                    wList2[pageSize] = wList[i2];
                                    pageSize++;
                                }
                            }

                            // The rejection message appears before the selection dialog, so the
                            // user sees the valid options only after dismissing it.
                            if (_WeightErr)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2429")))
                                { f2.ShowDialog(); }
                            }

                            using (F_BAS_SEL F = new F_BAS_SEL(wList2))
                            {
                                // Only the location is applied. The dialog keeps its own size.
                                F.SetBounds(x, y, 0, 0, BoundsSpecified.Location);
                                if (F.ShowDialog() == DialogResult.OK)
                                {
                                    return F.GetResult();
                                }
                                else
                                {
                                    // null fields mean the user cancelled, unlike the empty
                                    // strings returned when nothing was available.
                                    return new F_BAS_SEL.BAS_SEL { bName = null, bTagEx = null, bText = null };
                                }
                            }
                        }
                    }
                }

                // Reached when the single row was rejected, when every row of several was
                // rejected, or when the query failed or returned nothing.
                if (_WeightErr)
                {
                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2429")))
                    { f2.ShowDialog(); }
                }

                return new F_BAS_SEL.BAS_SEL { bName = "", bTagEx = "", bText = "" };


            }
            catch
            {
                return new F_BAS_SEL.BAS_SEL { bName = "", bTagEx = "", bText = "" };
            }
        }

        /// <summary>
        /// Locks a table for this terminal with no IP recorded.
        /// </summary>
        public static void FN_LockTable(string TAB_CODE)
        {
            FN_LockTable(TAB_CODE, "", clsUtil.getposid());
        }

        /// <summary>
        /// Writes posID into TAB.LOCK and stamps the IP, LOCK_LASTUPDATE and REG_DATE. It does not
        /// look at the current holder, so an existing lock is overwritten. A null posID falls back
        /// to the session terminal.
        /// </summary>
        public static void FN_LockTable(string TAB_CODE, string lockIP, string posID)
        {
            clsDBProcess.DBExec(" UPDATE TAB SET LOCK = '" + SqlEscape(posID ?? clsUtil.getposid()) + "' , " +
                                Environment.NewLine +
                    " LOCAL_IP = '" + SqlEscape(lockIP) + "' , LOCK_LASTUPDATE = GETDATE(), " + Environment.NewLine +
                    " REG_DATE = GETDATE() WHERE TAB_CODE = '" + SqlEscape(TAB_CODE) + "' ", true, false);
        }

        /// <summary>
        /// Locks a check for the session terminal and employee with no IP recorded.
        /// </summary>
        public static void FN_LockOrder(string TAB_CODE, string SALEDATE, string CHECK_NO)
        {
            FN_LockOrder(TAB_CODE, SALEDATE, CHECK_NO, "", clsUtil.getposid(), clsUtil.getempno());
        }

        /// <summary>
        /// Adds a CHECK_LOCK row with STATE 0 only when no row exists for this table, sale date and
        /// check number. An existing lock, including one held by another terminal, is left
        /// unchanged. Null or whitespace keys return without any query.
        /// </summary>
        public static void FN_LockOrder(string TAB_CODE, string SALEDATE, string CHECK_NO, string lockIP, string posID, string empCode)
        {
            if (TAB_CODE == null ||
                SALEDATE == null ||
                CHECK_NO == null ||
                TAB_CODE.Trim().Length == 0 ||
                SALEDATE.Trim().Length == 0 ||
                CHECK_NO.Trim().Length == 0)
            {
                return;
            }

            // The existence test and the insert run in one batch, so the insert happens only when
            // the count is 0.
            string tmpQuery = "IF (SELECT COUNT(*) FROM CHECK_LOCK WHERE TAB_CODE = '" + SqlEscape(TAB_CODE) + "' AND SALEDATE = '" + SqlEscape(SALEDATE) + "' AND CHECK_NO = '" + SqlEscape(CHECK_NO) + "') = 0" + Environment.NewLine;
            tmpQuery += " INSERT INTO CHECK_LOCK ([TAB_CODE],[SALEDATE],[CHECK_NO],[POS_ID],[STATE],[REG_EMP], LOCAL_IP, LOCK_LASTUPDATE) " + Environment.NewLine;
            tmpQuery += " VALUES('" + SqlEscape(TAB_CODE) + "','" + SqlEscape(SALEDATE) + "','" + SqlEscape(CHECK_NO) + "','" + SqlEscape(posID ?? clsUtil.getposid()) + "', 0,'" + SqlEscape(empCode ?? clsUtil.getempno()) + "', '" + SqlEscape(lockIP) + "', GETDATE()) ";

            clsDBProcess.DBExec(tmpQuery, true, false);
        }

        /// <summary>
        /// Frees a table by setting LOCK to 'N' and clearing the IP and timestamp. By default only
        /// a lock held by this terminal is freed. Passing false frees any holder, which the
        /// stale-lock cleanup in FN_LockCheck relies on.
        /// </summary>
        public static void FN_Unlock(string TAB_CODE, bool onlyPosIDCanUnlock = true)
        {
            string tmpQuery = " UPDATE TAB SET LOCK = 'N' , REG_DATE = GETDATE(), LOCAL_IP = NULL, LOCK_LASTUPDATE = NULL  WHERE TAB_CODE = '" + SqlEscape(TAB_CODE) + "'";

            if (onlyPosIDCanUnlock)
            {
                tmpQuery += " AND LOCK = '" + clsUtil.getposid() + "' ";
            }
            clsDBProcess.DBExec(tmpQuery, true, false);
        }

        /// <summary>
        /// Deletes the check's CHECK_LOCK row, by default only when this terminal holds it. Blank
        /// keys return without any query.
        /// </summary>
        public static void FN_Unlock(string TAB_CODE, string SALEDATE, string CHECK_NO, bool onlyPosIDCanUnlock = true)
        {
            if (TAB_CODE == null ||
                SALEDATE == null ||
                CHECK_NO == null ||
                TAB_CODE.Trim().Length == 0 ||
                SALEDATE.Trim().Length == 0 ||
                CHECK_NO.Trim().Length == 0)
            {
                return;
            }

            string tmpQuery = " DELETE FROM CHECK_LOCK ";
            tmpQuery += " WHERE TAB_CODE= '" + SqlEscape(TAB_CODE) + "' AND  SALEDATE= '" + SqlEscape(SALEDATE) + "' AND  CHECK_NO= '" + SqlEscape(CHECK_NO) + "'";

            if (onlyPosIDCanUnlock)
            {
                tmpQuery += " AND POS_ID = '" + clsUtil.getposid() + "' ";
            }
            clsDBProcess.DBExec(tmpQuery, true, false);
        }

        /// <summary>
        /// Returns the POS_ID holding a live lock, or "" when the target is free. A table-type
        /// check reads TAB.LOCK, and only the CheckNO type reads CHECK_LOCK. A non-hub holder whose
        /// timestamp is missing or at least UNLOCK_MAX_INTERVAL seconds old is released, giving "".
        /// Chg 0 and 2 show a conflict message where Abort returns "". Chg -1 returns the holder
        /// even when it is the sender. Example: held by POS02 8 s ago and checked by POS01 with Chg
        /// 1 gives "POS02".
        /// </summary>
        public static string FN_LockCheck(string TAB_CODE, string SALEDATE, string CHECK_NO, int Chg, OrdCommon.TableCheckLockType checkType, string senderPosID = null)
        {
            senderPosID = senderPosID ?? clsUtil.getposid();

            ArrayList _al = new ArrayList();
            ArrayList _al2 = new ArrayList();

            if (checkType != OrdCommon.TableCheckLockType.CheckNO)
            {
                // The inner join with POS means a LOCK of 'N', or a holder missing from POS, gives
                // no row, and the method returns "".
                if (clsDBProcess.DBSelect(" SELECT     P.NAME, T.LOCK, DATEDIFF(SECOND, LOCK_LASTUPDATE, GETDATE()) AS UPDATE_SINCE, P.POSTYPE " +
                                Environment.NewLine +
                   " FROM         POS AS P INNER JOIN " + Environment.NewLine +
                   " TAB T ON T.LOCK = P.POS_ID " + Environment.NewLine +
                   " WHERE T.TAB_CODE = '" + SqlEscape(TAB_CODE) + "' " + Environment.NewLine, _al) == 0 && _al.Count > 0)
                {
                    // Column 1 is T.LOCK, the holding POS_ID, in the order of the SELECT list:
                    // NAME, LOCK, UPDATE_SINCE, POSTYPE.
                    string Res = ((string[])_al[0])[1].ToString().Trim();

                    // A null LOCK_LASTUPDATE gives an empty DATEDIFF, stored as -1, which counts
                    // as stale. Example: 20 s with a limit of 15 is stale, while 8 s is live.
                    int LastUpdate = String.IsNullOrWhiteSpace(((string[])_al[0])[2].ToString().Trim()) ? -1 : clsUtil.str2int32(((string[])_al[0])[2].ToString().Trim());
                    PosTypeEnum posType = (PosTypeEnum)clsUtil.str2int32(((string[])_al[0])[3].ToString().Trim());

                    // Hub terminal types are never expired by age. Their locks stay until they are
                    // explicitly unlocked.
                    if (posType != PosTypeEnum.HubOrderingFileMaker && posType != PosTypeEnum.HubReceiver)
                    {
                        //nothing update;
                        if (LastUpdate == -1 || LastUpdate >= UNLOCK_MAX_INTERVAL)
                        {
                            FN_Unlock(TAB_CODE, false);
                            return "";
                        }
                    }

                    // A lock held by the sender counts as free unless Chg is -1.
                    if (Res != senderPosID || Chg == -1)
                    {
                        if (Chg == 0)
                        {
                            //POS간 충돌
                            if (Environment.UserInteractive)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1248"),
                                                                    String.Format(clsConfig.getmsg("1299"), ((string[])_al[0])[0].ToString()),
                                                                    clsConfig.getmsg("5110")))
                                {
                                    // Abort lets the caller go ahead as if the lock were free. Any
                                    // other answer falls through, and the holder is returned.
                                    if (f2.ShowDialog() == DialogResult.Abort)
                                    {
                                        return "";
                                    }
                                }
                            }
                        }
                        else if (Chg == 2)
                        {
                            //POS간 체크 충돌

                            if (Environment.UserInteractive)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1248"),
                                                                    String.Format(clsConfig.getmsg("5243"), ((string[])_al[0])[0].ToString()),
                                                                    clsConfig.getmsg("5110")))
                                {
                                    if (f2.ShowDialog() == DialogResult.Abort)
                                    {
                                        return "";
                                    }
                                }
                            }
                        }

                        // Chg values other than 0 and 2, including -1, return the holder without a
                        // message.
                        return Res;
                    }

                    return "";
                }
            }
            //FO, SUSPEND (CHECK NO가 있어야지만 체크 가능)
            else if (checkType != OrdCommon.TableCheckLockType.Table)
            {
                // Check-level lock with the same expiry, Chg and Abort rules as the table branch.
                // Column 1 here is check_lock.pos_id.
                if (clsDBProcess.DBSelect(
                    " select b.name, a.pos_id, DATEDIFF(SECOND, LOCK_LASTUPDATE, GETDATE()) AS UPDATE_SINCE, b.POSTYPE " +
                    "  from check_lock a join pos b on a.pos_id = b.pos_id " +
                    "  where TAB_CODE = '" + SqlEscape(TAB_CODE) + "' " +
                    "    and SALEDATE = '" + SqlEscape(SALEDATE) + "' " +
                    "    and CHECK_NO = '" + SqlEscape(CHECK_NO) + "' ", _al2) == 0 && _al2.Count > 0)
                {
                    string Res = ((string[])_al2[0])[1].ToString().Trim();

                    int LastUpdate = String.IsNullOrWhiteSpace(((string[])_al2[0])[2].ToString().Trim()) ? -1 : clsUtil.str2int32(((string[])_al2[0])[2].ToString().Trim());
                    PosTypeEnum posType = (PosTypeEnum)clsUtil.str2int32(((string[])_al2[0])[3].ToString().Trim());

                    if (posType != PosTypeEnum.HubOrderingFileMaker && posType != PosTypeEnum.HubReceiver)
                    {
                        //nothing update;
                        if (LastUpdate == -1 || LastUpdate >= UNLOCK_MAX_INTERVAL)
                        {
                            FN_Unlock(TAB_CODE, SALEDATE, CHECK_NO, false);
                            return "";
                        }
                    }

                    if (Res != senderPosID || Chg == -1)
                    {
                        if (Chg == 0)
                        {
                            //POS간 충돌
                            if (Environment.UserInteractive)
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("2270"),
                                                                            String.Format(clsConfig.getmsg("2271"),
                                                                                          ((string[])_al2[0])[0].ToString()),
                                                                            clsConfig.getmsg("5110")))
                                {
                                    if (f2.ShowDialog() == DialogResult.Abort)
                                    {
                                        return "";
                                    }
                                }
                            }
                        }
                        else if (Chg == 2)
                        {
                            if (Environment.UserInteractive)
                            {
                                // Chg 2 shows the same messages as Chg 0 in this branch.
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("2270"),
                                                                            String.Format(clsConfig.getmsg("2271"),
                                                                                          ((string[])_al2[0])[0].ToString()),
                                                                            clsConfig.getmsg("5110")))
                                {
                                    if (f2.ShowDialog() == DialogResult.Abort)
                                    {
                                        return "";
                                    }
                                }
                            }
                        }

                        return Res;
                    }

                    return "";
                }
            }

            // No matching lock row, or a query failure, reports the target as free.
            return "";
        }

        /// <summary>
        /// Prompts until a valid employee password (OK) or employee card (Ignore) is entered, and
        /// returns that employee code. Any other result returns null. No role is checked. TitleID
        /// picks the message used as the dialog title, and message 1846 is the default.
        /// </summary>
        public static string EmployeePassword(int? TitleID = null)
        {
            F_BAS_QTY F = null;
            DialogResult result;
            string tmpstr;

            try
            {
                while (true)
                {
                    // Dispose old instance never used anymore
                    if (F != null) { F.Dispose(); }

                    // A new dialog is built on every pass. The previous one is disposed at the top
                    // of the loop, and the last one in finally.
                    F = new F_BAS_QTY(clsConfig.getmsg(TitleID == null ? "1846" : TitleID.ToString()), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                    result = F.ShowDialog();

                    if (F.Result != null && F.Result.Trim() == string.Empty)
                    {
                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                        {
                            f2.ShowDialog();
                        }
                        continue;
                    }

                    if (result == DialogResult.OK)
                    {
                        string AdminPassword = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " +
                                                                     "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                        if (AdminPassword.Trim() == "" || AdminPassword == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                            {
                                f2.ShowDialog();
                            }
                            continue;
                        }
                        // The code from the password lookup is returned as it is.
                        return AdminPassword;

                    }
                    else if (result == DialogResult.Ignore)
                    {
                        // The card must match an employee who has a security row and is assigned
                        // to this terminal. Otherwise the card is rejected and the prompt repeats.
                        string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                    "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                            {
                                f2.ShowDialog();

                            }
                            continue;
                        }

                        // A second lookup by card, through EMPLOYEE and EMPLOYEE_POS only,
                        // supplies the code that is returned. A result of "X" or "" is treated as
                        // a denial.
                        tmpstr = clsDBProcess.DBSelect(" SELECT     E.EMPLOYEE_CODE  " +
                                                       " FROM         EMPLOYEE E " +
                                                       " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                       " WHERE     E.EMPLOYEE_CARD='" + SqlEscape(F.Result) + "' " +
                                                       " AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (tmpstr != "X" && tmpstr != "")
                        {
                            return tmpstr;
                        }
                        else if (tmpstr == "X" || tmpstr == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                            {
                                f2.ShowDialog();
                            }
                            continue;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            finally
            {
                if (F != null) { F.Dispose(); }
            }
        }

        /// <summary>
        /// Confirms the action for AuthorizedEmp. It returns at once when the session employee is
        /// AuthorizedEmp or, with SupervisorAllowed, a supervisor; Item2 is then null. Otherwise it
        /// prompts. Without SupervisorAllowed any valid employee is accepted and returned as Item1.
        /// With it, the entered employee must be AuthorizedEmp or a supervisor, and the result is
        /// (AuthorizedEmp, entered code). A dismissed prompt returns null.
        /// </summary>
        public static Tuple<string, string> EmployeePassword(string AuthorizedEmp, bool SupervisorAllowed = false, int? TitleID = null, int? MessageID = null)
        {
            F_BAS_QTY F = null;

            try
            {
                if (AuthorizedEmp.Equals(clsUtil.getempno())) { return new Tuple<string, string>(AuthorizedEmp, null); }

                if (SupervisorAllowed)
                {
                    string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                "FROM EMPLOYEE E " +
                                                                "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                "WHERE E.EMPLOYEE_CODE='" + clsUtil.getempno() + "' " +
                                                                "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                    // Only the text "true", in any letter case, counts as supervisor. Empty, "1"
                    // or "false" do not.
                    if (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        return new Tuple<string, string>(AuthorizedEmp, null);
                    }
                }

                while (true)
                {
                    // Dispose old instance never used anymore
                    if (F != null) { F.Dispose(); }

                    // MessageID picks the denial message text and defaults to 5377. The prompt
                    // body always uses message 5101.
                    string strTitleID = TitleID == null ? "1846" : TitleID.ToString();
                    string strMessageID = MessageID == null ? "5377" : MessageID.ToString();

                    F = new F_BAS_QTY(clsConfig.getmsg(strTitleID), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                    DialogResult result = F.ShowDialog();

                    if (F.Result != null && F.Result.Trim() == string.Empty)
                    {
                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                        {
                            f2.ShowDialog();
                        }

                        continue;
                    }

                    if (result == DialogResult.OK)
                    {
                        string empcode = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " + "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                        if (empcode.Trim() == "" || empcode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                            {
                                f2.ShowDialog();
                            }

                            continue;
                        }

                        // With SupervisorAllowed, the password's employee must be AuthorizedEmp or
                        // flagged as a supervisor at this terminal.
                        if (SupervisorAllowed)
                        {
                            string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                "FROM EMPLOYEE E " +
                                                                "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                "WHERE E.EMPLOYEE_CODE='" + empcode + "' " +
                                                                "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                            if (AuthorizedEmp.Equals(empcode) || (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase)))
                            {
                                // On the password path Item2 is the entered code in both accepted
                                // cases. Example: AuthorizedEmp E1 confirmed by supervisor S2
                                // gives (E1, S2).
                                var supervisor = AuthorizedEmp.Equals(empcode) || IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase) ? empcode : null;

                                return new Tuple<string, string>(AuthorizedEmp, supervisor);
                            }
                            else
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                                {
                                    f2.ShowDialog();
                                }

                                continue;
                            }
                        }

                        // Without SupervisorAllowed, any known password is accepted, and Item1 is
                        // the entered employee rather than AuthorizedEmp.
                        return new Tuple<string, string>(empcode, null);
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        // The card must belong to an employee with a security row who is assigned
                        // to this terminal.
                        string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                    "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                            {
                                f2.ShowDialog();
                            }
                            continue;
                        }

                        string tmpstr = clsDBProcess.DBSelect(" SELECT     E.EMPLOYEE_CODE  " +
                                                              " FROM         EMPLOYEE E " +
                                                              " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                              " WHERE     E.EMPLOYEE_CARD='" + SqlEscape(F.Result) + "' " +
                                                              " AND P.POS_ID='" + clsUtil.getposid() + "'");

                        if (tmpstr != "X" && tmpstr != "")
                        {
                            if (SupervisorAllowed)
                            {
                                string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                            "FROM EMPLOYEE E " +
                                                                            "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                            "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                            "WHERE E.EMPLOYEE_CODE='" + tmpstr + "' " +
                                                                            "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                                if (AuthorizedEmp.Equals(tmpstr) || (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase)))
                                {
                                    // On the card path Item2 is set only for a supervisor.
                                    // AuthorizedEmp confirming with their own card gets a null
                                    // Item2 when not flagged as a supervisor.
                                    var supervisor = IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase) ? tmpstr : null;

                                    return new Tuple<string, string>(AuthorizedEmp, supervisor);
                                }
                                else
                                {
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                                    {
                                        f2.ShowDialog();
                                    }

                                    continue;
                                }
                            }

                            // Without SupervisorAllowed, any card known at this terminal is
                            // accepted, and Item1 is its employee.
                            return new Tuple<string, string>(tmpstr, null);
                        }
                        else if (tmpstr == "X" || tmpstr == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                            {
                                f2.ShowDialog();
                            }

                            continue;
                        }
                    }
                    else
                    {
                        // Cancel or any other dialog result returns null rather than a tuple.
                        return null;
                    }
                }
            }
            finally
            {
                if (F != null) { F.Dispose(); }
            }
        }

        /// <summary>
        /// List form of EmployeePassword. The session employee is accepted at once when they are in
        /// AuthorizedEmps or, with SupervisorAllowed, a supervisor. Unlike the single-employee
        /// form, Item1 is always the accepting employee, whether the session or the entered one.
        /// Item2 names the entered employee when the supervisor rule applied, and a dismissed
        /// prompt returns null.
        /// </summary>
        public static Tuple<string, string> EmployeePassword(string[] AuthorizedEmps, bool SupervisorAllowed = false, int? TitleID = null, int? MessageID = null)
        {
            F_BAS_QTY F = null;

            try
            {
                // Exact, case-sensitive match of each listed code against the session employee.
                if (AuthorizedEmps.Any(m => m.Equals(clsUtil.getempno())))
                {
                    return new Tuple<string, string>(clsUtil.getempno(), null);
                }

                if (SupervisorAllowed)
                {
                    string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                "FROM EMPLOYEE E " +
                                                                "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                "WHERE E.EMPLOYEE_CODE='" + clsUtil.getempno() + "' " +
                                                                "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                    if (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        return new Tuple<string, string>(clsUtil.getempno(), null);
                    }
                }

                while (true)
                {
                    // Dispose old instance never used anymore
                    if (F != null) { F.Dispose(); }

                    string strTitleID = TitleID == null ? "1846" : TitleID.ToString();
                    string strMessageID = MessageID == null ? "5377" : MessageID.ToString();

                    F = new F_BAS_QTY(clsConfig.getmsg(strTitleID), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                    DialogResult result = F.ShowDialog();

                    if (F.Result != null && F.Result.Trim() == string.Empty)
                    {
                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                        {
                            f2.ShowDialog();
                        }

                        continue;
                    }

                    if (result == DialogResult.OK)
                    {
                        string pwres = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " + "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                        if (pwres.Trim() == "" || pwres == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                            {
                                f2.ShowDialog();
                            }

                            continue;
                        }

                        if (SupervisorAllowed)
                        {
                            string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                        "FROM EMPLOYEE E " +
                                                                        "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                        "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                        "WHERE E.EMPLOYEE_CODE='" + pwres + "' " +
                                                                        "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                            // Accepted when the password's employee is listed or flagged as a
                            // supervisor at this terminal. Both cases report that employee as
                            // Item2.
                            if (AuthorizedEmps.Any(m => m.Equals(pwres)) || (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase)))
                            {
                                var supervisor = AuthorizedEmps.Any(m => m.Equals(pwres)) || IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase) ?
                                                pwres : null;

                                return new Tuple<string, string>(pwres, supervisor);
                            }
                            else
                            {
                                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                                {
                                    f2.ShowDialog();
                                }

                                continue;
                            }
                        }

                        // Without SupervisorAllowed, any known password is accepted, and Item2 is
                        // null.
                        return new Tuple<string, string>(pwres, null);
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                    "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                            {
                                f2.ShowDialog();
                            }
                            continue;
                        }

                        // The card's employee code comes from EMPLOYEE and EMPLOYEE_POS for this
                        // terminal.
                        string res = clsDBProcess.DBSelect(" SELECT     E.EMPLOYEE_CODE  " +
                                                        " FROM         EMPLOYEE E " +
                                                        " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                        " WHERE     E.EMPLOYEE_CARD='" + SqlEscape(F.Result) + "' " +
                                                        " AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (res != "X" && res != "")
                        {
                            if (SupervisorAllowed)
                            {
                                string IsSupervisor = clsDBProcess.DBSelect("SELECT Supervisor " +
                                                                            "FROM EMPLOYEE E " +
                                                                            "INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE " +
                                                                            "INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                                            "WHERE E.EMPLOYEE_CODE='" + res + "' " +
                                                                            "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                                if (AuthorizedEmps.Any(m => m.Equals(res)) || (!string.IsNullOrEmpty(IsSupervisor) && IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase)))
                                {
                                    // On the card path Item2 is set only for a supervisor, even
                                    // when the employee is also in the list.
                                    var supervisor = IsSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase) ? res : null;

                                    return new Tuple<string, string>(res, supervisor);
                                }
                                else
                                {
                                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                                    {
                                        f2.ShowDialog();
                                    }

                                    continue;
                                }
                            }

                            return new Tuple<string, string>(res, null);
                        }
                        else if (res == "X" || res == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg(strMessageID)))
                            {
                                f2.ShowDialog();
                            }

                            continue;
                        }
                    }
                    else
                    {
                        // Cancel or any other dialog result returns null.
                        return null;
                    }
                }
            }
            finally
            {
                if (F != null) { F.Dispose(); }
            }
        }

        /// <summary>
        /// Signs an employee in by password (OK) or by card (Ignore) and makes them the session
        /// employee. It returns true once someone is signed in, and false when the prompt is
        /// dismissed. No role is checked. Invalid entries show a message and prompt again.
        /// </summary>
        public static bool MainSecurity()
        {
            F_BAS_QTY F = null;

            try
            {
                while (true)
                {
                    // Dispose old instance never used anymore
                    if (F != null) { F.Dispose(); }

                    F = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5101"), BASQTY.PASSWORD);
                    DialogResult result = F.ShowDialog();

                    if (F.Result != null && F.Result.Trim() == string.Empty)
                    {
                        using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5101")))
                        {
                            f2.ShowDialog();
                        }

                        continue;
                    }

                    if (result == DialogResult.OK)
                    {
                        string empcode = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE " + "LOGINPW = '" + SqlEscape(F.Result) + "' ");

                        if (empcode.Trim() == "" || empcode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                            { f2.ShowDialog(); }
                            continue;
                        }

                        // The session employee is replaced only after a successful lookup, so a
                        // failed attempt leaves the previous one in place.
                        clsUtil.setempno(empcode);
                        return true;
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        string EmployeeCode = clsDBProcess.DBSelect(" SELECT ES.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " FROM EMPLOYEE_SECURITY ES " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE E ON ES.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " + Environment.NewLine +
                                                                    " WHERE E.EMPLOYEE_CARD = '" + SqlEscape(F.Result) + "' " + Environment.NewLine +
                                                                    "AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (EmployeeCode.Trim() == "" || EmployeeCode == null)
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1745")))
                            { f2.ShowDialog(); }
                            continue;
                        }

                        string res = clsDBProcess.DBSelect(" SELECT     E.EMPLOYEE_CODE  " +
                                                        " FROM         EMPLOYEE E " +
                                                        " INNER JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE " +
                                                        " WHERE     E.EMPLOYEE_CARD='" + SqlEscape(F.Result) + "' " +
                                                        " AND P.POS_ID = '" + clsUtil.getposid() + "'");

                        if (res != "X" && res != "")
                        {
                            // A card sign-in also replaces the session employee.
                            clsUtil.setempno(res);
                            return true;
                        }
                        else if (res == "X" || res == "")
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("5092"), clsConfig.getmsg("5091")))
                            { f2.ShowDialog(); }
                            continue;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            finally
            {
                if (F != null) { F.Dispose(); }
            }
        }

        /// <summary>
        /// Collects the kitchen lines to void for sale hdate and hno, grouped by kitchen port. It
        /// reads the sale's table name and check link, the terminal's kitchen units (UNITTYPE
        /// matching 'K' plus two characters), then the rows of F_KITCHENVOID_SALE. CF122 position
        /// 10 set to "1" selects the merged query. The result maps each PORT to an ArrayList of row
        /// arrays. A failed kitchen query returns an empty list.
        /// </summary>
        public static SortedList MakeAllVOID_SALE(String _hdate, String _hno)
        {
            SortedList err = new SortedList();
            SortedList retsl = new SortedList();
            SortedList _basport = new SortedList();
            SortedList _basname = new SortedList();
            SortedList _basmodel = new SortedList();
            ArrayList _al = new ArrayList();
            int makeoption = Convert.ToInt32(clsConfig.codevals("CF122", 6));
            string saledate = "";
            string check_no = "";
            String tmpstr = "";
            DataTable dbRes = new DataTable();
            // When several SALE_H rows match, the loop below keeps the values of the last one.
            clsDBProcess.DBSelect("select dbo.F_GETTABLENAME(tab_code), check_link  from sale_h " +
                                  Environment.NewLine + "where hdate = '" + SqlEscape(_hdate) + "' and hno = '" + SqlEscape(_hno) + "'", dbRes);

            foreach (DataRow row in dbRes.Rows)
            {
                tmpstr = row[0].ToString();
                // check_link must have at least 8 characters. The first 8 become saledate and the
                // rest check_no: a 12-character link splits into 8 and 4.
                saledate = row[1].ToString().Substring(0, 8);
                check_no = row[1].ToString().Substring(8);
            }

            // Kitchen unit rows are string arrays in the order bas_pt, port, name, posmodel.
            clsDBProcess.DBSelect("select bas_pt,port,name,posmodel from posunit " +
                                  Environment.NewLine + "where pos_id = '" + clsUtil.getposid() + "'" +
                                  Environment.NewLine + "and (unittype like 'K__') ", _al);

            foreach (string[] unit in _al)
            {
                // SortedList.Add throws on a duplicate key, so two kitchen units with the same
                // bas_pt make this method throw.
                _basport.Add(unit[0], unit[1]);
                _basname.Add(unit[0], unit[2]);
                _basmodel.Add(unit[0], unit[3]);

            }

            // The list is reused as the output of the kitchen query, so the unit rows are cleared
            // first.
            _al.Clear();
            // The merged query has three parts. Lines whose PORT, SNO and LNO appear more than
            // once with LNO above -1 are kept, with TNO increased by 1. Single weighed lines are
            // kept as they are. Single unweighed lines are summed by port, name, memo and sub
            // port. Example: two separate one-piece lines of the same item and memo on one port
            // become one row with quantity 2.
            if (clsConfig.codevals("CF122", 10) == "1")
            {
                StringBuilder QRY = new StringBuilder();
                QRY.AppendLine("SELECT * ");
                QRY.AppendLine("FROM (	SELECT PORT, QTY, NAME, SNO, LNO, MEMO, TNO+1 AS TNO, WEIGHTCHK, SUB_PORT, SUB_NAME ");
                QRY.AppendLine("		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A ");
                QRY.AppendLine("		WHERE EXISTS (SELECT PORT, SNO, LNO ");
                QRY.AppendLine("					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B ");
                QRY.AppendLine("					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO AND A.LNO > -1 ");
                QRY.AppendLine("					  GROUP BY PORT, SNO, LNO ");
                QRY.AppendLine("					  HAVING COUNT(*) > 1) ");
                QRY.AppendLine("");
                QRY.AppendLine("		UNION ALL");
                QRY.AppendLine("		SELECT PORT, QTY, NAME, SNO, LNO, MEMO, TNO, WEIGHTCHK, SUB_PORT, SUB_NAME");
                QRY.AppendLine("		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A ");
                QRY.AppendLine("		WHERE EXISTS (SELECT PORT, SNO, LNO ");
                QRY.AppendLine("					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B ");
                QRY.AppendLine("					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO ");
                QRY.AppendLine("					  GROUP BY PORT, SNO, LNO ");
                QRY.AppendLine("					  HAVING COUNT(*) = 1) ");
                QRY.AppendLine("		AND WEIGHTCHK = '1' ");
                QRY.AppendLine("");
                QRY.AppendLine("		UNION ALL ");
                QRY.AppendLine("		SELECT PORT, SUM(QTY), NAME, MAX(SNO), MAX(LNO), MEMO, MAX(TNO), MAX(WEIGHTCHK), SUB_PORT, SUB_NAME ");
                QRY.AppendLine("		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A ");
                QRY.AppendLine("		WHERE EXISTS (SELECT PORT, SNO, LNO ");
                QRY.AppendLine("					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B ");
                QRY.AppendLine("					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO ");
                QRY.AppendLine("					  GROUP BY PORT, SNO, LNO");
                QRY.AppendLine("					  HAVING COUNT(*) = 1)");
                QRY.AppendLine("		AND WEIGHTCHK <> '1' ");
                QRY.AppendLine("		GROUP BY PORT, NAME, MEMO, SUB_PORT, SUB_NAME) A ");
                QRY.AppendLine("ORDER BY PORT, SNO, LNO, MEMO, TNO ");


                SqlCommand cmd = new SqlCommand();
                // AddWithValue treats its second argument as the value. The .Value assignment
                // replaces it at once with the string, so the parameter type is inferred from a
                // string rather than set to Char.
                cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
                cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;
                cmd.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();

                cmd.CommandText = QRY.ToString();

                // A zero return is taken as success, and the rows are grouped by port.
                if (clsDBProcess.DBSelect(cmd, _al, false) == 0)
                {
                    // err is passed as the target list, so the groups are added to it and it is
                    // returned.
                    return MakeKitchenContent(_al, _basport, _basname, _basmodel, err, makeoption, tmpstr, saledate, check_no, true, "", false);
                }
            }
            else
            {
                StringBuilder QRY = new StringBuilder();
                QRY.AppendLine("SELECT PORT, QTY, NAME, SNO, LNO, MEMO, TNO, WEIGHTCHK, SUB_PORT, SUB_NAME ");
                QRY.AppendLine("FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) ");
                QRY.AppendLine("ORDER BY PORT, SNO, LNO, MEMO, TNO");
                QRY.AppendLine("");


                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
                cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;
                cmd.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();

                cmd.CommandText = QRY.ToString();

                if (clsDBProcess.DBSelect(cmd, _al, false) == 0)
                {
                    return MakeKitchenContent(_al, _basport, _basname, _basmodel, err, makeoption, tmpstr, saledate, check_no, true, "", false);
                }
            }
            // Reached only when the kitchen query fails. The empty retsl goes back to the caller.
            dbRes.Dispose();
            return retsl;
        }

        /// <summary>
        /// Short overload that adds a null order list and update false.
        /// </summary>
        private static SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname, SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no, bool AllCanceled, string custinfo, bool Rush)
        {
            return MakeKitchenContent(_al, _basport, _basname, _basmodel, _retsl, makeoption, _tablename, _saledate, _check_no, AllCanceled, custinfo, Rush, null, false);
        }

        /// <summary>
        /// Passes null for the order list, false for isReprint, the caller's update flag and the
        /// fixed price text "0.000".
        /// </summary>
        private static SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname, SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no, bool AllCanceled, string custinfo, bool Rush, Models.KitchenMemo.OrderList ordList, bool update)
        {
            return MakeKitchenContent(_al, _basport, _basname, _basmodel, _retsl, makeoption, _tablename, _saledate, _check_no, AllCanceled, custinfo, Rush, null, false, update, "0.000");
        }

        /// <summary>
        /// Groups the row arrays of _al by their first column, PORT, into _retsl: rows [P1..],
        /// [P2..], [P1..] give {P1: [r1, r3], P2: [r2]}, with keys sorted. An empty _al returns a
        /// new empty list instead of _retsl. The weight format and weight-group setting are read
        /// from configuration before grouping.
        /// </summary>
        private static SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname, SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no, bool AllCanceled, string custinfo, bool Rush, Models.KitchenMemo.OrderList ordList, bool isReprint, bool update, string price)
        {
            SortedList err = new SortedList();

            string tmpFormat = "#,##0";
            string tmpstr = "";
            clsConfig.codeval(clsConfig.codevals("CF118", 5));

            // An empty CF118 position 6 means 0 decimals. A non-numeric value throws, because
            // Convert.ToInt32 is used here.
            int g_d_length = String.IsNullOrEmpty(clsConfig.codevals("CF118", 6)) ? 0 : Convert.ToInt32(clsConfig.codevals("CF118", 6));

            bool weightGrp = clsConfig.codevals("CF122", 15) == "1";

            if (g_d_length > 0)
            {
                tmpFormat += ".";
                tmpstr = tmpstr.PadLeft(g_d_length, '0');
                tmpFormat += tmpstr;

            }

            if (_al.Count == 0)
            {
                return err;
            }

            // Rows keep their query order inside each port group, since each row is appended to
            // its port's list.
            foreach (string[] entry in _al)
            {
                if (!_retsl.ContainsKey(entry[0]))
                {
                    ArrayList _temp = new ArrayList();
                    _temp.Add(entry);

                    _retsl.Add(entry[0], _temp);
                }
                else
                {
                    ((ArrayList)_retsl[entry[0]]).Add(entry);
                }
            }

            return _retsl;
        }

        

        /// <summary>
        /// When CF155 position 10 is "1", the employee must have an open staff bank (CASHIER_TYPE
        /// 'S', CLOSE_TYPE 0) linked through a BAS_D 'CB' row whose FILED2 is the employee code.
        /// Any other setting returns true without a query.
        /// </summary>
        public static bool StaffBank_Check(string EmpCode)
        {
            if (clsConfig.codevals("CF155", 10) == "1")
            {
                StringBuilder QRY = new StringBuilder();
                QRY.AppendLine("SELECT CASHBOX");
                QRY.AppendLine("FROM CASHIER_BANK");
                QRY.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE='CB' AND B.FILED2='" + SqlEscape(EmpCode) + "'");
                QRY.AppendLine("WHERE CASHIER_TYPE = 'S' AND B.FILED2='" + SqlEscape(EmpCode) + "' AND CLOSE_TYPE=0");

                // The bank counts as present only when a non-empty CASHBOX comes back.
                if (String.IsNullOrEmpty(clsDBProcess.DBSelect(QRY.ToString())))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Keeps this terminal's locks alive by refreshing LOCK_LASTUPDATE on the table and the
        /// check. Calls must come more often than UNLOCK_MAX_INTERVAL seconds, or FN_LockCheck and
        /// GetCheckLockByOrder treat the locks as abandoned.
        /// </summary>
        public static void UpdateTableAndCheckLock(string tablecode, string saledate, string check_num, string posId, string employeeCode)
        {
            // Table code "1000" is excluded from the table refresh, and its check lock is still
            // refreshed below.
            if (!string.IsNullOrWhiteSpace(tablecode) && tablecode != "1000")
            {
                UpdateTableLock(tablecode);
            }

            // A check lock needs all three keys, and any blank key skips it.
            if (!string.IsNullOrWhiteSpace(tablecode) && !string.IsNullOrWhiteSpace(saledate) && !string.IsNullOrWhiteSpace(check_num))
            {
                UpdateCheckLock(tablecode, saledate, check_num, posId, employeeCode);
            }
        }

        /// <summary>
        /// The timestamp comes from the terminal clock, while lock age is measured with the
        /// database GETDATE. A clock difference between the machines therefore shifts the apparent
        /// age. Errors are ignored.
        /// </summary>
        private static void UpdateTableLock(string tablecode)
        {
            try
            {
                clsDBProcess.DBExec("UPDATE TAB SET LOCK_LASTUPDATE = '" + DateTime.Now.ToSQLDateTime() + "' WHERE TAB_CODE = '" + SqlEscape(tablecode) + "'", true, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the check lock's timestamp. When posId is given and no row was updated, it
        /// inserts a new lock row for posId and employeeCode in the same batch. A null posId only
        /// refreshes. Errors are ignored.
        /// </summary>
        public static void UpdateCheckLock(string tablecode, string saledate, string check_num, string posId, string employeeCode)
        {
            try
            {
                var query = new StringBuilder();
                query.AppendLine("UPDATE CHECK_LOCK SET LOCK_LASTUPDATE = '" + DateTime.Now.ToSQLDateTime() + "' WHERE TAB_CODE = '" + SqlEscape(tablecode) + "' AND SALEDATE = '" + SqlEscape(saledate) + "' AND CHECK_NO = '" + SqlEscape(check_num) + "'");

                if (posId != null)
                {
                    // @@ROWCOUNT still holds the count of the UPDATE just before it, so the insert
                    // runs only when the lock row was missing.
                    query.AppendLine("IF @@ROWCOUNT = 0");
                    query.AppendLine("INSERT INTO CHECK_LOCK(TAB_CODE, SALEDATE, CHECK_NO, POS_ID, STATE, REG_EMP, LOCK_LASTUPDATE) values('" + SqlEscape(tablecode) + "', '" + SqlEscape(saledate) + "', '" + SqlEscape(check_num) + "', '" + SqlEscape(posId) + "', 0, '" + SqlEscape(employeeCode) + "', '" + DateTime.Now.ToSQLDateTime() + "')");
                }

                clsDBProcess.DBExec(query.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets an order's gratuity and recomputes its total. Base is the current total minus the
        /// old tip, and the new total is base plus gratuity: total 110 with old tip 10 and new
        /// gratuity 15 gives 115. The log entry is written before the update, so a failed update
        /// still leaves a log row. A missing order uses 0 for both values, and the update matches
        /// no rows.
        /// </summary>
        public static void UpdateOrderGratuity(string saleDate, string checkNum, string regEmployeeCode, string authEmployeeCode, double gratuity)
        {
            StringBuilder QRY = new StringBuilder();
            // F_GetOrderTotalAmt supplies the current total, which includes the tip stored in
            // TIP_AMT.
            QRY.AppendLine("SELECT TIP_AMT, dbo.F_GetOrderTotalAmt('"+ SqlEscape(saleDate) + "', '"+ SqlEscape(checkNum) + "') TAMT");
            QRY.AppendLine("FROM ORDER_H ");
            QRY.AppendLine(string.Format("WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SqlEscape(saleDate), SqlEscape(checkNum)));

            System.Data.DataTable tmpDT = new System.Data.DataTable();
            clsDBProcess.DBSelect(QRY.ToString(), tmpDT,true);

            double oldGratuity = 0;
            double orderAmt = 0;
            double chkOrderAmt = 0;

            if (tmpDT != null && tmpDT.Rows.Count > 0)
            {
                oldGratuity = clsUtil.str2float(tmpDT.Rows[0]["TIP_AMT"]);
                orderAmt = clsUtil.str2float(clsUtil.str2float(tmpDT.Rows[0]["TAMT"]) - oldGratuity);
            }

            // New total written to ORDER_H and recorded in the log as OrderAmount.
            chkOrderAmt = clsUtil.str2float(orderAmt + gratuity);


            // INSERT LOG GRATUITY..
            OrderRepository.InsertGratuityLog(new GratuityLog()
            {
                SaleDate = saleDate,
                CheckNo = checkNum,
                PreviousAmount = oldGratuity,
                AppliedAmount = gratuity,
                OrderAmount = chkOrderAmt,
                ApplyType = GratuityApplyType.Manual ,
                AuthEmployeeCode = authEmployeeCode ?? clsUtil.getempno(), 
                RegEmployeeCode = regEmployeeCode ?? clsUtil.getempno() ,
                PosId = clsUtil.getposid(),
                RegDate = DateTime.Now
            });


            // Null employee codes fall back to the session employee, the same rule the log entry
            // used.
            clsDBProcess.DBExec(
             $"UPDATE ORDER_H SET TIP_AMT = '{gratuity}', TotalAmount = {chkOrderAmt}, REG_EMPCODE = '{SqlEscape(regEmployeeCode ?? clsUtil.getempno())}' WHERE SALEDATE = '{SqlEscape(saleDate)}' AND CHECK_NO = '{SqlEscape(checkNum)}'");
        }
        

        /// <summary>
        /// Checks role SU plus securityCode for an employee at a terminal with no prompt and no
        /// HideCheck: "600" checks 'SU600'. Null arguments use the session values. "X" or "" means
        /// denied, and any other value grants.
        /// </summary>
        public static bool IsAuthorized(string securityCode, string empCode = null, string posId = null)
        {
            var res = clsDBProcess.DBSelect("SELECT dbo.F_SECURITY_EMPCODE('" + SqlEscape(empCode ?? clsUtil.getempno()) + "', 'SU" + SqlEscape(securityCode) + "', '" + SqlEscape(posId ?? clsUtil.getposid()) + "')");

            if (res != "X" && res != "")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Describes the lock on a check. A lock held by another terminal comes back filled in with
        /// its holder, employee, IP, dates and state. A free check, a lock held by senderPosID, or
        /// a stale lock comes back as a plain CheckLock. A stale lock belongs to a non-hub terminal
        /// whose timestamp is missing or at least lockMaxInterval seconds old (UNLOCK_MAX_INTERVAL
        /// by default), and it is deleted before returning.
        /// </summary>
        public static CheckLock GetCheckLockByOrder(string tabCode, string saleDate, string checkNo, string senderPosID = null, int? lockMaxInterval = null)
        {
            senderPosID = senderPosID ?? clsUtil.getposid();

            StringBuilder QRY = new StringBuilder();

            QRY.AppendLine("select P.NAME, L.POS_ID, DATEDIFF(SECOND, L.LOCK_LASTUPDATE, GETDATE()) AS UPDATE_SINCE, P.POSTYPE, L.STATE, L.REG_EMP, L.REG_DATE, L.LOCAL_IP, L.LOCK_LASTUPDATE");
            QRY.AppendLine("FROM CHECK_LOCK L");
            QRY.AppendLine("INNER JOIN POS P ON L.POS_ID = P.POS_ID");
            QRY.AppendLine("WHERE L.TAB_CODE='" + SqlEscape(tabCode) + "' AND L.SALEDATE='" + SqlEscape(saleDate) + "' AND L.CHECK_NO='" + SqlEscape(checkNo) + "'");


            var dt = new DataTable();
            clsDBProcess.DBSelect(QRY.ToString(), dt);

            if (dt.Rows.Count > 0)
            {

                // A caller-supplied interval replaces the 15-second default: 60 keeps a lock
                // touched 30 s ago, which the default would release.
                var tmpLockMaxInterval = lockMaxInterval.HasValue ? lockMaxInterval.Value : UNLOCK_MAX_INTERVAL;

                var row = dt.Rows[0];

                string Res = row["POS_ID"].ToString();


                // A missing LOCK_LASTUPDATE gives an empty UPDATE_SINCE, stored as -1 and treated
                // as stale.
                int LastUpdate = String.IsNullOrWhiteSpace(row["UPDATE_SINCE"].ToString()) ? -1 : clsUtil.str2int32(row["UPDATE_SINCE"].ToString());
                PosTypeEnum posType = (PosTypeEnum)clsUtil.str2int32(row["POSTYPE"].ToString().Trim());

                if (posType != PosTypeEnum.HubOrderingFileMaker && posType != PosTypeEnum.HubReceiver)
                {
                    //nothing update;
                    if (LastUpdate == -1 || LastUpdate >= tmpLockMaxInterval)
                    {
                        // The stale row is deleted whoever holds it, and the check is then
                        // reported as free.
                        FN_Unlock(tabCode, saleDate, checkNo, false);

                        return new CheckLock(tabCode, saleDate, checkNo);
                        
                    }
                }


                // A lock held by the asking terminal is reported as free.
                if (Res != senderPosID)
                {
                    // The fourth constructor argument marks the check as locked. Date columns are
                    // parsed from the row text and become null when empty.
                    var tmpLock = new CheckLock(tabCode, saleDate, checkNo, true)
                    {
                        EmployeeCode = row["REG_EMP"]?.ToString(),
                        LocalIp = row["LOCAL_IP"]?.ToString(),
                        LockLastUpdate = !string.IsNullOrWhiteSpace(row["LOCK_LASTUPDATE"]?.ToString()) ? (DateTime?)clsUtil.str2datetime(row["LOCK_LASTUPDATE"].ToString()) : null,
                        LockDate = !string.IsNullOrWhiteSpace(row["REG_DATE"]?.ToString()) ? (DateTime?)clsUtil.str2datetime(row["REG_DATE"].ToString()) : null,
                        PosId = row["POS_ID"]?.ToString(),
                        PosName = row["NAME"]?.ToString(),
                        State = (LockState)clsUtil.str2int32(row["STATE"]),
                    };

                    return tmpLock;
                }

                return new CheckLock(tabCode, saleDate, checkNo);
            }

            // No lock row means the check is free.
            return new CheckLock(tabCode, saleDate, checkNo);
        }
    }
}
