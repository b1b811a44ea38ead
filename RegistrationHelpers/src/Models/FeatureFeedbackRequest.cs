/*
 * Request wrapping a list of feedback entries, each with a beta flag, a logon ID, header text, a
 * note and an optional rating; the list starts empty.
 */
using System.Collections.Generic;

namespace RegistrationHelpers.Models
{
    public class FeatureFeedbackRequest
    {
        public List<Feedback> Feedbacks { get; set; } = new List<Feedback>();

        public class Feedback
        {
            public bool IsBeta { get; set; }
            public int LogonID { get; set; }
            public string HeaderText { get; set; }
            public string Note { get; set; }
            public int? Rate { get; set; }
        }
    }
}
