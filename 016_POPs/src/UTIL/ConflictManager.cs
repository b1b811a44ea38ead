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
                    case -1:
                        choosedOption = ConflictOptionsEnum.Cancel;
                        break;
                    case 0:
                        choosedOption = ConflictOptionsEnum.Yes;
                        break;
                    case 1:
                        choosedOption = ConflictOptionsEnum.No;
                        break;
                    case 2:
                        choosedOption = ConflictOptionsEnum.All;
                        break;
                    case 3:
                        choosedOption = ConflictOptionsEnum.Cancel;
                        break;

                    default:
                        throw new Exception("Not implemented conflict option");
                }
            }

            LastSelection = choosedOption;
            return choosedOption;
        }

        public bool IsSkipAllOrOverwrtieAllSelected()
        {
            return LastSelection == ConflictOptionsEnum.Cancel || LastSelection == ConflictOptionsEnum.No;
        }

        public void ResetSelection() => LastSelection = null;
    }
}
