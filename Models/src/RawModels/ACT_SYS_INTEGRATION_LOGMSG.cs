/*
 * Holds one message row identified by SYSTEM_CODE, LogID and DLogID, with a virtual reference to
 * the ACT_SYS_INTEGRATION_LOG_H whose message collection lists such rows.
 */
namespace Models.RawModels
{
    public class ACT_SYS_INTEGRATION_LOGMSG
    {
        public int SYSTEM_CODE { get; set; }

        public int LogID { get; set; }

        public int DLogID { get; set; }

        public string LogMsg { get; set; }

        public string LogType { get; set; }
    
        public virtual ACT_SYS_INTEGRATION_LOG_H ACT_SYS_INTEGRATION_LOG_H { get; set; }
    }
}
