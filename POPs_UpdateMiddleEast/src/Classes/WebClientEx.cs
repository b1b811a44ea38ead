/*
 * Extends WebClient so each HTTP request uses Timeout, five hours by default, as both its
 * connection timeout and its read/write timeout. For a non-HTTP request the cast fails, and a
 * plain base request is returned instead.
 */
using System;
using System.Net;

namespace POPs_UpdateMiddleEast.Classes
{
    class WebClientEx : WebClient
    {
        public TimeSpan Timeout { get; set; } = TimeSpan.FromHours(5);

        protected override WebRequest GetWebRequest(Uri uri)
        {
            try
            {
                var httpWebRequest = (HttpWebRequest) base.GetWebRequest(uri);
                httpWebRequest.Timeout = (int) Timeout.TotalMilliseconds;
                httpWebRequest.ReadWriteTimeout = (int) Timeout.TotalMilliseconds;
                return httpWebRequest;
            }
            catch
            {
                return base.GetWebRequest(uri);
            }
        }
    }
}
