/*
 * Watches the machine clock on a repeating three-second timer and pulls it back when it jumps.
 * Each tick first compares the current time with the time seen on the previous tick. A jump of
 * more than one minute that also lands on a different calendar date is reported to the server,
 * logged, undone through Util.ChangeSystemDate and recorded in a table. Then, on machines that are
 * not the device server, the clock is set to the database server's time whenever the two differ by
 * more than five seconds. Both checks share CurrentTime and LastCurrentTime.
 */
using System;
using System.Linq;
using System.Text;
using System.Timers;
using ZENMETOR.Util;
using Models;
using DorteRel.Common;

namespace DorteRel.Helper
{
    public class SystemDateProtection
    {
        public DateTime? CurrentTime { get; private set; }
        public DateTime? LastCurrentTime { get; private set; }
        
        public bool isStoped = false;

        public void Start()
        {
            generalPurposeTimer.Elapsed += GeneralPurposeTimer_Elapsed;
            // With AutoReset off the timer fires once, and the handler restarts it in finally, so
            // ticks never overlap and each starts three seconds after the previous one ended.
            generalPurposeTimer.AutoReset = false;
            generalPurposeTimer.Start();
            this.isStoped = false;
        }

        public void Stop()
        {
            generalPurposeTimer.Elapsed -= GeneralPurposeTimer_Elapsed;
            generalPurposeTimer.Stop();
            this.isStoped = true;
        }

        private void GeneralPurposeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                VaildateRunningDate();
                TryVaildateRunningDateClient();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Date Protection: " + ex.ToString());
            }
            finally
            {
                // Stop sets isStoped, so a tick already running does not restart the timer.
                if (!isStoped)
                    generalPurposeTimer.Start();
            }
        }

        System.Timers.Timer generalPurposeTimer = new System.Timers.Timer(3000);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void VaildateRunningDate()
        {
            if (!CurrentTime.HasValue)
            {
                // The first tick only seeds both values and makes no comparison.
                CurrentTime = DateTime.Now;
                LastCurrentTime = CurrentTime;
            }
            else
            {
                CurrentTime = DateTime.Now;
                TimeSpan timeDifference = CurrentTime.Value - LastCurrentTime.Value;
                // Duration makes backward jumps count as well: a clock moved back two minutes
                // gives two minutes, the same as moving it forward.
                timeDifference = timeDifference.Duration();
                if (timeDifference.TotalMinutes > 1) // Here we will treat it as intervention ,even if the processor is slow and deference than 1 miniute isn't a problem
                {
                    // Example: 23:59:50 to 00:00:53 the next day passes both checks and is
                    // reverted, while 10:00 to 12:00 on the same day is not reverted and only
                    // becomes the new baseline.
                    if (CurrentTime.Value.Date != LastCurrentTime.Value.Date)
                    {
                        Initializer.CommonucationCenter?.NotifyServer?.SendNotify(POPsManagemntNotificationType.PCTimeChanged, CurrentTime.Value.ToString(), LastCurrentTime.Value.ToString(),clsUtil.getempname());
                        clsUtil.writeinfolog("Employee: "+clsUtil.getempname()+" .. is trying to change the system date from (" + LastCurrentTime.Value.ToString() + ") to (" + CurrentTime.Value.ToString() + ")");
                        Util.ChangeSystemDate(LastCurrentTime.Value.ToUniversalTime());
                        InsertDateRecord(LastCurrentTime.Value,CurrentTime.Value);
                        // Restoring CurrentTime makes the old time the baseline for the next tick.
                        CurrentTime = LastCurrentTime;
                    }
                }
                LastCurrentTime = CurrentTime;
            }
        }


        private void InsertDateRecord(DateTime previousDate, DateTime currentDate)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("INSERT INTO LogChangeTime (PreviousDate, ChangedToDate, REG_EMPCODE) VALUES ('"+previousDate.ToSQLDateTime()+"', '"+currentDate.ToSQLDateTime()+"', '"+(clsUtil.getempno() ?? string.Empty).Replace("'", "''")+"')");
                clsDBProcess.DBExec(sbSQL.ToString(),true,false);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Change Time: "+ex.ToString(),true);
            }

        }

        private void TryVaildateRunningDateClient()
        {
            if (clsUtil.IsDeviceServer() == false)
            {
                // A parse failure is caught and logged by the tick handler, which still restarts
                // the timer.
                DateTime serverTime = DateTime.Parse(clsDBProcess.DBSelect("SELECT GETDATE()", true));
                TimeSpan deference = DateTime.Now - serverTime;
                deference = deference.Duration();
                if (deference.TotalSeconds > 5)
                {
                    DorteRel.Helper.Util.ChangeSystemDate(serverTime.ToUniversalTime());
                    // Reseeding both values keeps the next local check from treating this
                    // correction as a jump.
                    CurrentTime = DateTime.Now;
                    LastCurrentTime = CurrentTime;
                }
            }
        }

        ~SystemDateProtection()
        {
            Stop();
        }
    }
}
