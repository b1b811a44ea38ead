/*
 * Asks the user how to resolve one conflict through a Yes/No/All/Cancel message box, maps the
 * clicked button to a ConflictOptionsEnum and remembers it in LastSelection. A caller working
 * through many conflicting rows can check IsSkipAllOrOverwrtieAllSelected to stop asking once an
 * "all" choice was made, and call ResetSelection before starting a new batch.
 */
using ZENMETOR.Util;
using Models.Enum;
using System;

namespace POPs.UTIL
{
    public class ConflictManager
    {
        public ConflictOptionsEnum? LastSelection { get; private set; }

        public ConflictOptionsEnum ShowConflictMessage(string message)
        {
            ConflictOptionsEnum choosedOption;
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", message, MsgBtn.YesNoAllCancel))
            {
                msg.ShowDialog();
                switch (msg.GetButtonClicked())
                {
                    // Yes overwrites this row, No skips it, All overwrites every conflict left,
                    // and Cancel (or closing the box) skips every conflict left.
                    case -1:
                        choosedOption = ConflictOptionsEnum.SkipAll;
                        break;
                    case 0:
                        choosedOption = ConflictOptionsEnum.Overwrite;
                        break;
                    case 1:
                        choosedOption = ConflictOptionsEnum.Skip;
                        break;
                    case 2:
                        choosedOption = ConflictOptionsEnum.OverwriteAll;
                        break;
                    case 3:
                        choosedOption = ConflictOptionsEnum.SkipAll;
                        break;

                    default:
                        // Any other button code throws before LastSelection is assigned, so the
                        // previous choice stays recorded.
                        throw new Exception("Not implemented conflict option");
                }
            }

            LastSelection = choosedOption;
            return choosedOption;
        }

        public bool IsSkipAllOrOverwrtieAllSelected()
        {
            // A null LastSelection, before the first prompt or after ResetSelection, compares
            // unequal to both values, so this returns false.
            return LastSelection == ConflictOptionsEnum.SkipAll || LastSelection == ConflictOptionsEnum.OverwriteAll;
        }

        public void ResetSelection() => LastSelection = null;
    }
}
