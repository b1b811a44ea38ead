using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CUSTOM_TEMP : POSForm
    {
        /// <summary>
        /// The Load event's work, run off the UI thread: reads the amount format the price
        /// boxes use (nothing else calls getForamt).
        /// </summary>
        private void LoadInBackground()
        {
            getForamt();
        }

        /// <summary>
        /// 20150921. 소수첵 정책 가져옴 
        /// </summary>
        private void getForamt()
        {
            // Writes the shop's decimal-place format for amounts into m_strFormat through ref.
            clsConfig.getformat("110", ref m_strFormat);
        }
    }
}
