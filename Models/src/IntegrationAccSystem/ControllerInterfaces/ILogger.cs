using Models.IntegrationAccSystem.Enum;

namespace Models.IntegrationAccSystem.ControllerInterfaces
{
    /// <summary>
    /// Handle sales report logs
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// logType marks the entry as a begin, progress, end, warning or error line.
        /// </summary>
        void WriteLog(string log, AccountSystemLogTypeEnum logType);
    }
}
