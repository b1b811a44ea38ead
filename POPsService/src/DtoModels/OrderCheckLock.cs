/*
 * Tracks whether a check is locked, which POS holds the lock, when it was taken and when it was
 * last updated.
 */
using System;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class OrderCheckLock
    {
        public bool IsLocked { get; set; }

        public DateTimeOffset? LockTimeStamp { get; set; }

        public string LockPosId { get; set; }
        public string LockPosName { get; set; }
        public DateTimeOffset? LockLastUpdate { get; set; }
    }
}
