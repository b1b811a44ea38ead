/*
 * Record of one update of a product key: previous and current versions, start and end times, an
 * upgrade end time and the updater version.
 */
using System;

namespace RegistrationHelpers.Models
{
    public class UpdateLog
    {
        public string ProductKey { get; set; }
        public string PreviousVersion { get; set; }
        public string CurrentVersion { get; set; }
        public DateTime UpdateStart { get; set; }
        public DateTime UpdateEnd { get; set; }
        public DateTime UpgradeEnd { get; set; }
        public string UpdaterVersion { get; set; }
    }
}
