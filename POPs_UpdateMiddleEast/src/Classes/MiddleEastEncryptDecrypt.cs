using ZENMETOR.Util;

namespace POPs_UpdateMiddleEast.Classes
{
    /// <summary>
    /// Decrypts the update servers' settings in POPs_DB.dat ([FTP], [HTTP], [HTTP_TEST], [HTTP_BETA]):
    /// EncryptDecrypt with the updater's own key, a placeholder that the installation replaces.
    /// </summary>
    public static class MiddleEastEncryptDecrypt
    {
        public const string Key = "<middle-east-key>";

        public static string Decrypt(string text)
        {
            return EncryptDecrypt.DecryptString(text, Key);
        }
    }
}
