/*
 * Log entry stages or severities, passed to ILogger.WriteLog along with each message.
 */
namespace Models.IntegrationAccSystem.Enum
{
    public enum AccountSystemLogTypeEnum
    {
        Begin, WorkProgress, End, Warning, Error
    }
}
