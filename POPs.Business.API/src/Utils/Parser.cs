/*
 * Finds the LanguageEnum member whose name equals the string exactly, case-sensitively. Null,
 * numeric or unknown text returns null instead of throwing.
 */
using Models.Enum;
using System;

namespace POPs.Business.API.Utils
{
    internal static class Parser
    {
        internal static LanguageEnum? ParseStringToLangaugeEnum(string langStr)
        {
            LanguageEnum? retval = null;

            foreach(string lang in Enum.GetNames(typeof(LanguageEnum)))
            {
                if(langStr == lang)
                    retval = (LanguageEnum)Enum.Parse(typeof(LanguageEnum), lang);
            }

            return retval;
        }
    }
}
