/*
 * Finds the current input language's position among the installed ones, or the first installed
 * language whose English culture name starts with a prefix.
 */
using System;
using System.Windows.Forms;

namespace POPs.UTIL
{
    public static class InputMethod
    {
        public static int GetCurrentInputLanguageIndex()
        {
            int inputIndex = 0;

            inputIndex = InputLanguage.InstalledInputLanguages.IndexOf(InputLanguage.CurrentInputLanguage);

            return inputIndex;
        }

        public static InputLanguage GetInputLanguageByName(string inputName)
        {
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                // Case-insensitive prefix match, so "kor" matches "Korean (Korea)"; null when none
                // matches.
                if (il.Culture.EnglishName.ToLower().StartsWith(inputName.ToLower()))
                {
                    return il;
                }
            }

            return null;
        }
    }
}
