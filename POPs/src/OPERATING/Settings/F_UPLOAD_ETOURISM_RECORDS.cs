/*
 * Uploads e-tourism records one business day at a time for a chosen range of past days, and opens
 * the matching report. The upload click builds the inclusive day list, posts each day through the
 * shared ETourism instance (Dubai if enabled, otherwise Bahrain), and advances a loading form.
 * Dates that fail are collected and listed in a message; otherwise a success dialog is shown.
 */
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using ZENMETOR.Util;

using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text;

namespace POPs.OPERATING.Settings
{
    public partial class F_UPLOAD_ETOURISM_RECORDS : POSForm
    {
        private ETourism eTourism;
        /// <summary>
        /// Business-date strings whose upload returned false; cleared at the start of every upload.
        /// </summary>
        List<string> failedUploads = new List<string>();

        public F_UPLOAD_ETOURISM_RECORDS()
        {
            InitializeComponent();
            eTourism = new ETourism();
        }
        
        private void F_UPLOAD_DUBAI_ETOURISM_RECORDS_Load(object sender, EventArgs e)
        {
            // Capping both pickers at yesterday keeps the current day out of any range.
            dtpFrom.MaxDate = dtpTo.MaxDate = DateTime.Now.AddDays(-1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnUpload.Visible = false;

            // Reclaims the space of the hidden upload button plus an 8-pixel margin.
            this.Height -= (btnUpload.Height + 8);        
        }

        public Form GetFormInstance()
        {
            return this;
        }

        private async void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                failedUploads.Clear();

                using (F_LOADING frm = new F_LOADING(0, 100))
                {
                    frm.SetTitle(clsConfig.getmsg("9166"));
                    frm.Show();

					var days = GetDateRange(dtpFrom.Value, dtpTo.Value);
					// Percent of the 0–100 bar per day; for example, 4 days gives 25 each.
					var oneProcess = ((1.0 / days.Count) * 100);
                    // Stays false when neither region is enabled, so every day is then reported as
                    // failed.
                    var status = false;

					foreach (var day in days)
                    {
                        var businessDate = Util.GetHDate(day);
                        if (ETourism.EnabledETourismDubai) status = await eTourism.PreparePOSTDubai(businessDate);
                        else if (ETourism.EnabledETourismBahrain) status = await eTourism.PreparePOSTBahrain(businessDate);

                        if (!status) failedUploads.Add(businessDate);
                        // The cast truncates: with 3 days the step is 33.33, giving 33, 66 and 99
                        // if CurrentValue returns the last value set.
                        frm.SetValue((int)(frm.CurrentValue + oneProcess));
                    }
                }

                if (failedUploads.Count > 0)
                {
                    var builder = new StringBuilder();
                    builder.AppendLine(clsConfig.getmsg("6389"));
                    builder.AppendLine(string.Join(" ,", failedUploads.ToArray()));

                    using (var message = new F_BAS_MESSAGE("", builder.ToString()))
                    {
                        message.ShowDialog();
                    }
                }
				else PME_Common.ShowSaveSucessfulDialog();
			}
			catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowErrorOccurredDialog();
            };
        }

        private void DateTime_ValueChanged(object sender, EventArgs e)
        {
            // Pulls From back to To so the range never runs backwards; at least one day is then
            // produced.
            if (dtpTo.Value < dtpFrom.Value) dtpFrom.Value = dtpTo.Value;
        }

        static List<DateTime> GetDateRange(DateTime from, DateTime to)
        {
            var dates = new List<DateTime>();
            // Keeps From's time of day. From the 1st at 10:00 to the 3rd at 09:00 yields only the
            // 1st and 2nd.
            for (var day = from; day <= to; day = day.AddDays(1))
                dates.Add(day);
            return dates;
        }

        private void lblViewReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			// Bahrain is tested first here, while the upload tests Dubai first; the Dubai flag
			// opens the Abu Dhabi report.
			if (ETourism.EnabledETourismBahrain)
			{
				using (var frmBKRReport = new Reports.F_REP_BAHRAIN_ETOURISM(dtpFrom.Value, dtpTo.Value))
				{
					frmBKRReport.ShowDialog();
				}
			}
			else if (ETourism.EnabledETourismDubai)
			{
				using (var frmAbuDhabiReport = new Reports.F_REP_ABU_DHABI_ETOURISM(dtpFrom.Value, dtpTo.Value))
				{
					frmAbuDhabiReport.ShowDialog();
				}
			}
			else
			{
				using (var messageForm = new F_BAS_MESSAGE("", clsConfig.getmsg("9164")))
				{
					messageForm.ShowDialog();
				}
			}
		}
    }
}
