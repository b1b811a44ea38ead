using Models.CSharp;

namespace Models.Enum
{
    public enum ModeTypeEnum
    {
        /// <summary>
        /// Normal is 0, so it is the default mode.
        /// </summary>
        Normal,
        Express
    }
}
