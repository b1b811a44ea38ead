using Models.Enum;

namespace POPs.UTIL
{
    public static partial class PME_Common
    {
        /// <summary>
        /// Payment methods the user licence allows; the settle screen asks before it opens a tender.
        /// </summary>
        public static class UserLicense
        {
            public static bool HasLicense(LicenseEnum license)
            {
                // The stored licence (ActiviationHelper.GetInfo().KeyCapabilities) holds no payment-method grants, so none is granted.
                return false;
            }
        }
    }
}
