/*
 * Event data that carries a log type, a message and an accounting system, set together by the
 * constructor and still writable through the public properties afterwards.
 */
using Models.Enum;
using Models.IntegrationAccSystem.Enum;
using System;

namespace DorteRel.Pipe.AccountingSystem.Controllers.Handler
{
    public class ExecutionArgs : EventArgs
    {
        public AccountSystemLogTypeEnum LogType { get; set; }
        public String Message { get; set; }
        public AccountingSystemEnum AccountingSystem { get; set; }

        /// <summary>
        /// The eventType argument is stored as LogType, and no argument is checked, so a null
        /// message is kept as given.
        /// </summary>
        public ExecutionArgs(AccountSystemLogTypeEnum eventType, String message, AccountingSystemEnum accountingSystem)
        {
            LogType = eventType;
            Message = message;
            AccountingSystem = accountingSystem;
        }

    }
}
