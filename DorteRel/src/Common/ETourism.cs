/*
 * Uploads the previous business day's sales figures to a remote SFTP server for each region
 * enabled in config, and records each upload in the database. RunETourism arms a one-shot
 * ten-minute timer. Each tick takes yesterday's business date, checks it against the date marker
 * stored for each region, and calls the matching PreparePOST method. That method queries a report,
 * writes a temporary text file and hands it to its POST method for the transfer, which advances
 * the marker on success so later ticks skip that date. The Prepare and POST methods share the
 * Username and Password fields, so each POST must follow its own Prepare call.
 */
using System;
using System.IO;
using Renci.SshNet;
using System.Timers;
using System.Text;
using System.Data;
using DorteRel.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZENMETOR.Util;
using DorteRel.Helper;

namespace DorteRel.Common
{
    public class ETourism
    {
        /// <summary>
        /// Holds the credentials of whichever region PreparePOST last loaded, with the password
        /// already decrypted; POSTBahrain and POSTDubai read these fields instead of taking
        /// parameters.
        /// </summary>
        private string Username;
        private string Password;

        /// <summary>
        /// RestaurantId is filled from config for the Bahrain file and table row; GroupId plays the
        /// same role for Dubai.
        /// </summary>
        private string RestaurantId;
        private string GroupId;

        /// <summary>
        /// True while the timer chain is armed; RunETourism sets it and the tick's finally block
        /// reads it to decide whether to restart.
        /// </summary>
        private bool canRun;

        //BEGIN -> Daily Instance 
        private static ETourism dailyInstance;
        /// <summary>
        /// Created on first access and then shared, so repeated calls to RunETourism on it see the
        /// same timer and canRun flag.
        /// </summary>
        public static ETourism DailyInstance
        {
            get
            {
                if (dailyInstance == null)
                {
                    dailyInstance = new ETourism();
                }
                return dailyInstance;
            }
        }
        //END -> Daily Instance

        private Timer etourismTimer = new Timer();
        public ETourism()
        {
           
        }
        /// <summary>
        /// A region is on when the first value of its config code reads "1"; any other value,
        /// including empty, leaves it off.
        /// </summary>
        public static bool EnabledETourismBahrain
        {
            get { return clsConfig.codevals("CF186", 1) == "1"; }
        }

        public static bool EnabledETourismDubai
        {
            get { return clsConfig.codevals("CF196", 1) == "1"; }
        }

        /// <summary>
        /// Calling this again while a region is enabled and the timer is armed does nothing because
        /// of canRun. When both regions are off it clears canRun and stops the timer, which also
        /// blocks the restart in the tick's finally block.
        /// </summary>
        public void RunETourism()
        {
            // One shared timer serves both regions; each tick then checks the regions separately.
            if (EnabledETourismBahrain || EnabledETourismDubai) //If Either is Enabled
            {
                if (!canRun)
                {
                    canRun = true;
                    // With AutoReset off the timer fires once; the tick handler restarts it after
                    // its work completes, so a slow upload never overlaps the next tick.
                    etourismTimer.AutoReset = false;
                    // Removing before adding keeps exactly one handler attached even when the
                    // timer is armed again after being stopped.
                    etourismTimer.Elapsed -= ETourismTimer_Elapsed;
                    etourismTimer.Elapsed += ETourismTimer_Elapsed;
                    // 1000 ms × 10 × 60 = 600000 ms; the first tick comes ten minutes after
                    // arming, not immediately.
                    etourismTimer.Interval = (1000 * 10) * 60; // 10 Minutes
                    etourismTimer.Start();
                }
            }
            else //Means both disabled - CF186, CF196
            {
                canRun = false;
                etourismTimer?.Stop();
            }
        }

        /// <summary>
        /// Runs as async void on a timer thread, so every exception is caught and logged here
        /// instead of propagating.
        /// </summary>
        private async void ETourismTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Util.GetHDate is applied to the current time minus one day, so a tick at any
                // hour processes the day before.
                string previousHdate = Util.GetHDate(DateTime.Now.AddDays(-1));

                if (EnabledETourismBahrain && ValidatePeriodBahrain(previousHdate))
                {
                    // After a successful Bahrain upload, Dubai waits for a later tick. When both are
                    // enabled, Dubai runs once the Bahrain marker matches the date, on a tick where
                    // Bahrain validation fails, or after a failed Bahrain upload.
                    if (await PreparePOSTBahrain(previousHdate))
                    {
                        return;
                    }
                }

                // Reached when Bahrain is disabled, its marker already matches the date, or its
                // upload returned false.
                if (EnabledETourismDubai && ValidatePeriodDubai(previousHdate))
                {
                    await PreparePOSTDubai(previousHdate);
                }

            }
            catch (Exception ex)
            {
                // Any failure ends the tick here, including a Bahrain report with no rows. The
                // marker stays unchanged, so the same date is retried on the next tick.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                // The restart happens only after the awaited work finishes, so ticks are spaced
                // ten minutes from the end of the previous one. A stop issued meanwhile leaves
                // canRun false and ends the chain.
                if (canRun) { etourismTimer.Start(); }
            }
        }


        /// <summary>
        /// Returns true when the stored marker differs from the given date, meaning that date is
        /// not yet uploaded. The marker lives in FILED5 of the BAS_D row for CF 186 and is written
        /// by POSTBahrain; any differing value, including an empty one, counts as not uploaded.
        /// </summary>
        private bool ValidatePeriodBahrain(string previousHdate)
        {
            string lastCollectedHDate = clsDBProcess.DBSelect("SELECT FILED5 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 186", true);
            if (previousHdate == lastCollectedHDate)
            { return false; }
            return true;
        }

        /// <summary>
        /// Same check against the CF 196 row, whose marker POSTDubai writes.
        /// </summary>
        private bool ValidatePeriodDubai(string previousHdate)
        {
            string lastCollectedHDate = clsDBProcess.DBSelect("SELECT FILED5 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 196", true);
            if (previousHdate == lastCollectedHDate)
            { return false; }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is passed through, and string concatenation treats it as empty,
        /// giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the id and credentials from slots 2 to 4 of CF186, sums the day's paid sales,
        /// writes the pipe-delimited file and uploads it. Only on success does it upsert the day's
        /// row in BahrainETourism; it returns the upload result.
        /// </summary>
        public async Task<bool> PreparePOSTBahrain(string previousHdate)
        {
            RestaurantId = clsConfig.codevals("CF186", 2);
            Username = clsConfig.codevals("CF186", 3);
            Password = clsConfig.codevals("CF186", 4);
            string hdate = previousHdate;
            
            //Decrypt Password
            if (!string.IsNullOrWhiteSpace(Password)) { Password = ZENMETOR.Util.EncryptDecrypt.GetDecryptText(Password); }

            List<string> valueList = new List<string>();

            //Get Total Sales Previous Day
            DataTable dt = ReportsRepository.Rep_Total_Paid_sales(hdate, hdate);
            // Net sales are the total amount minus the DC_AMT column, e.g. 1200.50 − 100.00 =
            // 1100.50, and the result is rounded with clsRound when written. Row 0 is read
            // directly, so the report must return at least one row.
            double totalSales = clsUtil.str2float(dt.Rows[0]["TOTAMT"],false) - clsUtil.str2float(dt.Rows[0]["DC_AMT"], false);
            string cnt = dt.Rows[0]["CNT"].ToString();

            // Ten pipe-joined fields: id, net sales, seven empty fields, then the date, e.g.
            // R1|1100.5||||||||<hdate>, followed by a second line Checks:<count>.
            valueList.Add(RestaurantId);
            valueList.Add(clsUtil.clsRound(totalSales).ToString());
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(string.Empty);
            valueList.Add(hdate);

            // The file name is built from the id and date, e.g. renravel__R1__room__<hdate>.txt.
            // The same name is used on the remote side under /files/.
            string tempFilePath = Path.Combine(Path.GetTempPath(), "renravel__" + RestaurantId + "__room__" + hdate + ".txt");
            // The file is written before the upload and deleted only after a connected upload. A
            // failed transfer leaves it in the temp folder, where the retry overwrites it.
            File.WriteAllText(tempFilePath, string.Join("|", valueList) + Environment.NewLine + "Checks:" + cnt);

            // POSTBahrain reads Username and Password from the fields set above, so this call must
            // follow their assignment.
            bool res = await POSTBahrain(tempFilePath, hdate);

            //Record in Database
            if (res)
            {
                StringBuilder insertPOST = new StringBuilder();
                // Upsert keyed on HDATE: an existing row for the date is overwritten with the
                // latest figures and upload time, otherwise a new row is inserted.
                insertPOST.AppendLine("IF(SELECT TOP 1 1 FROM BahrainETourism WHERE HDATE = '"+ SqlText(hdate) +"' ) = 1");
                insertPOST.AppendLine("BEGIN");
                insertPOST.AppendLine("UPDATE BahrainETourism");
                insertPOST.AppendLine("SET RestaurantId = '" + SqlText(RestaurantId) + "'");
                insertPOST.AppendLine($", TotalSales = {clsUtil.clsRound(totalSales)}");
                insertPOST.AppendLine($", TotalSettled = " + cnt);
                insertPOST.AppendLine($", UploadTime = GetDate()");
                insertPOST.AppendLine($", Status = {(res ? 1 : 0)}");
                insertPOST.AppendLine("WHERE HDATE = '"+ SqlText(hdate) +"'");
                insertPOST.AppendLine("END");
                insertPOST.AppendLine("ELSE");
                insertPOST.AppendLine("BEGIN");
                insertPOST.AppendLine("INSERT INTO BahrainETourism (");
                insertPOST.AppendLine("HDATE" );
                insertPOST.AppendLine(", RestaurantId");
                insertPOST.AppendLine(", TotalSales");
                insertPOST.AppendLine(", TotalSettled");
                insertPOST.AppendLine(", Status");
                insertPOST.AppendLine(")");
                insertPOST.AppendLine("VALUES (" );
                insertPOST.AppendLine("'" +SqlText(hdate)+ "'" );
                insertPOST.AppendLine(", '" +SqlText(RestaurantId)+ "'");
                insertPOST.AppendLine($", {clsUtil.clsRound(totalSales)}");
                insertPOST.AppendLine($", {cnt}");
                insertPOST.AppendLine($", {(res ? 1 : 0)}");
                insertPOST.AppendLine(")");
                insertPOST.AppendLine("END");
                clsDBProcess.DBExec(insertPOST.ToString());
            }

            return res;
        }

        /// <summary>
        /// Runs the blocking SFTP work on the thread pool. After the upload it sets the CF 186
        /// marker to hdate, which makes ValidatePeriodBahrain reject that date on later ticks. Any
        /// exception is logged and returned as false, leaving the marker unchanged.
        /// </summary>
        private async Task<bool> POSTBahrain(string fileName, string hdate)
        {

            try
            {
                await Task.Run(() =>
                {
                    using (SftpClient sftp = new SftpClient("sftp.ss-dev.co.uk", Username, Password))
                    {
                        sftp.Connect();

                        if (sftp.IsConnected)
                        {
                            using (FileStream fs = new FileStream(fileName, FileMode.Open))
                            {
                                // Sets the client's buffer to 4 × 1024 = 4096 bytes for the
                                // transfer.
                                sftp.BufferSize = 4 * 1024;
                                // The remote name matches the local file name, placed in the
                                // /files/ directory.
                                sftp.UploadFile(fs, "/files/" + Path.GetFileName(fileName));
                                // The marker is written only after UploadFile returns, so a
                                // failure during the transfer skips it and the date is attempted
                                // again.
                                clsDBProcess.DBExceWithoutTran("UPDATE BAS_D SET FILED5='" + SqlText(hdate) + "' WHERE BASH_CODE='CF' AND BASD_CODE='186'");
                            }
                            //Delete File after uploading Successfully 
                            try
                            {
                                // A failed deletion is ignored so it cannot turn a completed
                                // upload into a false result.
                                if (File.Exists(fileName)) { File.Delete(fileName); }
                            }
                            catch { }
                        }
                    }
                }); return true;
            }
            catch (Exception ex) {
                clsUtil.writeerrlog("Error Uploading Data File to BTEA" + Environment.NewLine + ex.ToString(), true);
                return false; }
        }


        /// <summary>
        /// Follows the Bahrain flow with the CF196 config and a detailed daily report. Unlike that
        /// flow, it records the DubaiETourism row whatever the upload result, with Status 1 or 0.
        /// </summary>
        public async Task<bool> PreparePOSTDubai(string previousHdate)
        {
            GroupId = clsConfig.codevals("CF196", 2);
            Username = clsConfig.codevals("CF196", 3);
            Password = clsConfig.codevals("CF196", 4);
            string hdate = previousHdate;

            //Decrypt Password
            if (!string.IsNullOrWhiteSpace(Password)) { Password = ZENMETOR.Util.EncryptDecrypt.GetDecryptText(Password); }

            List<string> valueList = new List<string>();

            //Get Dubai Point of Sale data
            DataTable dt = ReportsRepository.GetDubaiDailyReport(hdate);
            // An empty report ends the call before any file, upload, marker change or database
            // row, so the date is tried again on the next tick.
            if (dt.Rows.Count == 0) { return false; }

            DataRow row = dt.Rows[0];

            // Twenty comma-joined fields in fixed order: group id, twelve rounded revenue figures
            // by meal and category, settled and card-settled counts, three guest counts, dwell
            // time, then the date. Count fields are written as returned, without conversion.
            valueList.Add(GroupId);
            valueList.Add(clsUtil.clsRound(row["BreakFastFoodRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["LunchFoodRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["DinnerFoodRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["BreakFastAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["LunchAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["DinnerAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["BreakFastNonAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["LunchNonAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["DinnerNonAlcoholRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["BreakFastOtherRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["LunchOtherRevenue"]).ToString());
            valueList.Add(clsUtil.clsRound(row["DinnerOtherRevenue"]).ToString());
            valueList.Add(row["TotalSettled"].ToString());
            valueList.Add(row["CardSettled"].ToString());
            valueList.Add(row["TotalBreakfastGuests"].ToString());
            valueList.Add(row["TotalLunchGuests"].ToString());
            valueList.Add(row["TotalDinnerGuests"].ToString());
            valueList.Add(row["DwellTime"].ToString());
            valueList.Add(hdate);

            //Prepare file to upload
            string tempFilePath = Path.Combine(Path.GetTempPath(), GroupId + "_rdhs_" + hdate + ".txt");
            File.WriteAllText(tempFilePath, string.Join(",", valueList));

            // Must follow the credential assignment above, as POSTDubai reads the shared Username
            // and Password fields.
            bool res = await POSTDubai(tempFilePath, hdate);

            //Record in Database
            StringBuilder insertPOST = new StringBuilder();
            insertPOST.AppendLine("IF(SELECT TOP 1 1 FROM DubaiETourism WHERE HDATE = '" + SqlText(hdate) + "' ) = 1");
            insertPOST.AppendLine("BEGIN");
            insertPOST.AppendLine("UPDATE DubaiETourism");
            insertPOST.AppendLine("SET GroupId = '" + SqlText(GroupId) + "'");
            insertPOST.AppendLine($", BreakFastFoodRevenue = {clsUtil.clsRound(row["BreakFastFoodRevenue"])}");
            insertPOST.AppendLine($", LunchFoodRevenue = {clsUtil.clsRound(row["LunchFoodRevenue"])}");
            insertPOST.AppendLine($", DinnerFoodRevenue = {clsUtil.clsRound(row["DinnerFoodRevenue"])}");
            insertPOST.AppendLine($", BreakFastAlcoholRevenue = {clsUtil.clsRound(row["BreakFastAlcoholRevenue"])}");
            insertPOST.AppendLine($", LunchAlcoholRevenue = {clsUtil.clsRound(row["LunchAlcoholRevenue"])}");
            insertPOST.AppendLine($", DinnerAlcoholRevenue = {clsUtil.clsRound(row["DinnerAlcoholRevenue"])}");
            insertPOST.AppendLine($", BreakFastNonAlcoholRevenue = {clsUtil.clsRound(row["BreakFastNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", LunchNonAlcoholRevenue = {clsUtil.clsRound(row["LunchNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", DinnerNonAlcoholRevenue = {clsUtil.clsRound(row["DinnerNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", BreakFastOtherRevenue = {clsUtil.clsRound(row["BreakFastOtherRevenue"])}");
            insertPOST.AppendLine($", LunchOtherRevenue = {clsUtil.clsRound(row["LunchOtherRevenue"])}");
            insertPOST.AppendLine($", DinnerOtherRevenue = {clsUtil.clsRound(row["DinnerOtherRevenue"])}");
            // Counts go through str2int32 here, whereas the file above uses the raw text of the
            // same columns.
            insertPOST.AppendLine($", TotalSettled = {clsUtil.str2int32(row["TotalSettled"])}");
            insertPOST.AppendLine($", CardSettled = {clsUtil.str2int32(row["CardSettled"])}");
            insertPOST.AppendLine($", TotalBreakfastGuests = {clsUtil.str2int32(row["TotalBreakfastGuests"])}");
            insertPOST.AppendLine($", TotalLunchGuests = {clsUtil.str2int32(row["TotalLunchGuests"])}");
            insertPOST.AppendLine($", TotalDinnerGuests = {clsUtil.str2int32(row["TotalDinnerGuests"])}");
            insertPOST.AppendLine($", DwellTime = {clsUtil.str2int32(row["DwellTime"])}");
            insertPOST.AppendLine($", UploadTime = GETDATE()");
            insertPOST.AppendLine($", Status = {(res ? 1 : 0)}");
            insertPOST.AppendLine("WHERE HDATE = '" + SqlText(hdate) + "'");
            insertPOST.AppendLine("END");
            insertPOST.AppendLine("ELSE");
            insertPOST.AppendLine("BEGIN");
            insertPOST.AppendLine("INSERT INTO DubaiETourism (");
            insertPOST.AppendLine("HDATE");
            insertPOST.AppendLine(", GroupId");
            insertPOST.AppendLine(", BreakFastFoodRevenue");
            insertPOST.AppendLine(", LunchFoodRevenue");
            insertPOST.AppendLine(", DinnerFoodRevenue");
            insertPOST.AppendLine(", BreakFastAlcoholRevenue");
            insertPOST.AppendLine(", LunchAlcoholRevenue");
            insertPOST.AppendLine(", DinnerAlcoholRevenue");
            insertPOST.AppendLine(", BreakFastNonAlcoholRevenue");
            insertPOST.AppendLine(", LunchNonAlcoholRevenue");
            insertPOST.AppendLine(", DinnerNonAlcoholRevenue");
            insertPOST.AppendLine(", BreakFastOtherRevenue");
            insertPOST.AppendLine(", LunchOtherRevenue");
            insertPOST.AppendLine(", DinnerOtherRevenue");
            insertPOST.AppendLine(", TotalSettled");
            insertPOST.AppendLine(", CardSettled");
            insertPOST.AppendLine(", TotalBreakfastGuests");
            insertPOST.AppendLine(", TotalLunchGuests");
            insertPOST.AppendLine(", TotalDinnerGuests");
            insertPOST.AppendLine(", DwellTime");
            insertPOST.AppendLine(", Status");
            insertPOST.AppendLine(")");
            insertPOST.AppendLine("VALUES (");
            insertPOST.AppendLine("'" + SqlText(hdate) + "'");
            insertPOST.AppendLine(", '" + SqlText(GroupId) + "'");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["BreakFastFoodRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["LunchFoodRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["DinnerFoodRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["BreakFastAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["LunchAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["DinnerAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["BreakFastNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["LunchNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["DinnerNonAlcoholRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["BreakFastOtherRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["LunchOtherRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.clsRound(row["DinnerOtherRevenue"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["TotalSettled"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["CardSettled"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["TotalBreakfastGuests"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["TotalLunchGuests"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["TotalDinnerGuests"])}");
            insertPOST.AppendLine($", {clsUtil.str2int32(row["DwellTime"])}");
            insertPOST.AppendLine($", {(res ? 1 : 0)}");
            insertPOST.AppendLine(")");
            insertPOST.AppendLine("END");
            clsDBProcess.DBExec(insertPOST.ToString());

            return res;
        }

        /// <summary>
        /// Same transfer as POSTBahrain, but with the port given explicitly as 22 and the CF 196
        /// marker updated, which ValidatePeriodDubai compares against.
        /// </summary>
        private async Task<bool> POSTDubai(string fileName, string hdate)
        {
            try
            {
                await Task.Run(() =>
                {
                    string ftpAddress = "sftp.ss-dev.co.uk";
                    int ftpPort = 22;

                    using (SftpClient sftp = new SftpClient(ftpAddress, ftpPort, Username, Password))
                    {
                        sftp.Connect();

                        if (sftp.IsConnected)
                        {
                            using (FileStream fs = new FileStream(fileName, FileMode.Open))
                            {
                                sftp.BufferSize = 4 * 1024;
                                sftp.UploadFile(fs, "/files/" + Path.GetFileName(fileName));
                                // Written only after the upload returns; until then the date stays
                                // eligible and every ten-minute tick retries it.
                                clsDBProcess.DBExceWithoutTran("UPDATE BAS_D SET FILED5='" + SqlText(hdate) + "' WHERE BASH_CODE='CF' AND BASD_CODE='196'");
                            }
                            //Delete File after uploading Successfully 
                            try
                            {
                                // Deletion errors are swallowed so the upload still reports
                                // success.
                                if (File.Exists(fileName)) { File.Delete(fileName); }
                            }
                            catch { }
                        }
                    }
                }); return true;
            }
            catch (Exception ex) {
                // Logged and returned as false; PreparePOSTDubai still records the row with Status
                // 0.
                clsUtil.writeerrlog("Error Uploading Data File to DTEA" + Environment.NewLine + ex.ToString(), true);
                return false;
            }
        }
    }
}
