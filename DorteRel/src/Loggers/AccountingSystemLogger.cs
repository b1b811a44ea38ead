/*
 * Implements ILogger by writing each message to the console with its log type appended directly
 * after it and no separator. The controller passed to the constructor is only stored.
 */
using Models.IntegrationAccSystem.ControllerInterfaces;
using Models.IntegrationAccSystem.Enum;
using System;

namespace DorteRel.Loggers
{
    class AccountingSystemLogger : ILogger
    {
        private DorteRel.Pipe.AccountingSystem.Controllers.BaseController Controller { get; }

        public AccountingSystemLogger(DorteRel.Pipe.AccountingSystem.Controllers.BaseController controller)
        {
            Controller = controller;
        }
        public void WriteLog(string log, AccountSystemLogTypeEnum logType)
        {
            Console.WriteLine($"{log}{logType.ToString()}");
        }
    }
}
