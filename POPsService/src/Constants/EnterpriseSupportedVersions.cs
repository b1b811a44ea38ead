namespace POPsService.WebAPI.EnterpriseApi.Constants
{
    public class EnterpriseSupportedVersions
    {
        public const float Release1 = 1f;
        public const float Release2 = 2f;
        // Min version should always be release 1
        public static float MinVersion => Release1;
    }
}
