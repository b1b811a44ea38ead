using System;

namespace ZENMETOR.Util
{
    /// <summary>Hooks the host program sets so the library can hand on error logs and help-desk requests.</summary>
    public static class CallBacks
    {
        /// <summary>Receives the error logs that clsUtil.writeerrlog is asked to send.</summary>
        public static Action<string> OnErrorLog;
        /// <summary>Receives a help-desk request: subject, client name, phone, e-mail and content.</summary>
        public static Action<string, string, string, string, string> OnHelpDiskRequest;
    }
}
