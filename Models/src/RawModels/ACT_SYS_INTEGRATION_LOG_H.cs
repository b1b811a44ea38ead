/*
 * Holds a log header with int Operation and Status codes and a non-nullable RegDate. It has
 * one-to-one virtual links to an ACT_SYS_INTEGRATION_LOG_HA and an
 * ACT_SYS_INTEGRATION_LOG_INVOICE, plus a collection of message rows.
 */
namespace Models.RawModels
{
    using System;
    using System.Collections.Generic;

    public class ACT_SYS_INTEGRATION_LOG_H
    {
        /// <summary>
        /// Only the message collection is created here; the HA and INVOICE references stay null
        /// until set, so check them before use.
        /// </summary>
        public ACT_SYS_INTEGRATION_LOG_H()
        {
            this.ACT_SYS_INTEGRATION_LOGMSG = new HashSet<ACT_SYS_INTEGRATION_LOGMSG>();
        }

        public int SYSTEM_CODE { get; set; }

        public int LogID { get; set; }

        public int Operation { get; set; }

        public int Status { get; set; }

        public System.DateTime RegDate { get; set; }

        public string EmpCode { get; set; }

        public bool Hide { get; set; }
    
        public virtual ACT_SYS_INTEGRATION_LOG_HA ACT_SYS_INTEGRATION_LOG_HA { get; set; }

        public virtual ACT_SYS_INTEGRATION_LOG_INVOICE ACT_SYS_INTEGRATION_LOG_INVOICE { get; set; }

        public virtual ICollection<ACT_SYS_INTEGRATION_LOGMSG> ACT_SYS_INTEGRATION_LOGMSG { get; set; }
    }
}
