/*
 * Classifies log statuses through two fixed arrays: the statuses that end a log, and a smaller set
 * that needs no further sync, all of whose members are also ending statuses.
 */
using System;
using System.Linq;

namespace Models.IntegrationAccSystem.Enum
{
    public static class AccountSystemLogStatusEnumHelper
    {
        static readonly AccountSystemLogStatusEnum[] LogEndedStatus = new[]
        {
            AccountSystemLogStatusEnum.Done, AccountSystemLogStatusEnum.Error, AccountSystemLogStatusEnum.AlreadyExists, AccountSystemLogStatusEnum.InvNotFound
        };

        static readonly AccountSystemLogStatusEnum[] NoNeedToSyncStatus = new[]
        {
            AccountSystemLogStatusEnum.Done, AccountSystemLogStatusEnum.AlreadyExists
        };

        public static bool IsNoNeedToSync(AccountSystemLogStatusEnum state) => NoNeedToSyncStatus.Contains(state);

        /// <summary>
        /// An extension method, unlike IsNoNeedToSync, so it can be called as
        /// status.IsLogEndedStatus().
        /// </summary>
        public static bool IsLogEndedStatus(this AccountSystemLogStatusEnum state) => LogEndedStatus.Contains(state);

        /// <summary>
        /// Joins the integer values of the no-sync statuses with commas and no spaces, with Done
        /// first.
        /// </summary>
        public static string NoNeedToSyncStatusStringAgger() => string.Join(",", NoNeedToSyncStatus.Select(x => ((int)x).ToString()).ToArray());
    }
}
