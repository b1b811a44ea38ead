/*
 * Holds one setting record: two codes, a name and a hide flag, all from the constructor, plus a
 * FILEDS array the constructor leaves null.
 */
namespace POPs.UTIL
{
    public class BasD_Setting
    {
        public string[] FILEDS;

        public string BASH_CODE;

        public string BASD_CODE;

        public string NAME;

        public int HIDE;

        public BasD_Setting(string bash_code, string basd_code, string name, int hide)
        {
            NAME = name;
            HIDE = hide;
            BASH_CODE = bash_code;
            BASD_CODE = basd_code;
        }
    }
}
