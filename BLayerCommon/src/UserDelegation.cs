/*
 * Lists, adds and deletes rows of tblUserDelegation, each pairing a primary user with a delegate,
 * through one table adapter and SQL statements with named parameters. Lists by primary or delegate
 * user are ordered by UserDelegationId, and a lookup by an unknown id throws. AddDelegation saves
 * by update-or-insert, so saving an existing pair again changes that row instead of adding
 * another. Deletions are logged.
 */
using System;
using BLayerCommon.UserProfileTableAdapters;
using NLog;

namespace BLayerCommon
{
    /// <summary>
    /// Queue delegations (tblUserDelegation): the primary user's queue is also worked by the delegate.
    /// </summary>
    public class UserDelegation
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private readonly tblUserDelegationTableAdapter adapter = new tblUserDelegationTableAdapter();

        public UserProfile.tblUserDelegationDataTable GetList()
        {
            return adapter.GetData();
        }

        public UserProfile.tblUserDelegationDataTable GetByPrimaryUserId(int primaryUserId)
        {
            return adapter.GetBy("SELECT * FROM tblUserDelegation WHERE PrimaryUserId = @PrimaryUserId ORDER BY UserDelegationId", "@PrimaryUserId", primaryUserId);
        }

        public UserProfile.tblUserDelegationDataTable GetByDelegatedUserId(int delegateUserId)
        {
            return adapter.GetBy("SELECT * FROM tblUserDelegation WHERE DelegateUserId = @DelegateUserId ORDER BY UserDelegationId", "@DelegateUserId", delegateUserId);
        }

        public UserProfile.tblUserDelegationRow GetByUserDelegationId(int userDelegationId)
        {
            UserProfile.tblUserDelegationDataTable delegations = adapter.GetBy("SELECT * FROM tblUserDelegation WHERE UserDelegationId = @UserDelegationId", "@UserDelegationId", userDelegationId);
            if (delegations.Count == 0)
                throw new Exception(Resources.BLayerCommon.UserDelegation_GetByUserDelegationId_Unknown_UserDelegationId___ + userDelegationId);
            return delegations[0];
        }

        /// <summary>
        /// Adds the delegation, or updates its options when the delegate already has the primary user's queue
        /// (My Settings edits a delegation by saving it again).
        /// </summary>
        public void AddDelegation(int primaryUserId, int delegateUserId, bool requiresNotifications, bool requiresSummary)
        {
            // One parameter array serves both statements, so the update and the insert bind the
            // same values and the same timestamp.
            object[] values = { "@PrimaryUserId", primaryUserId, "@DelegateUserId", delegateUserId, "@RequiresNotifications", requiresNotifications, "@RequiresSummary", requiresSummary, "@Now", DateTime.Now };
            // Example: saving primary 5 with delegate 7 again updates that row's options and
            // DateModified and keeps its DateCreated. With no such row, the insert sets both dates
            // to now. Pairs are directional, so 7 with delegate 5 is a separate row.
            if (adapter.Execute("UPDATE tblUserDelegation SET RequiresNotifications = @RequiresNotifications, RequiresSummary = @RequiresSummary, DateModified = @Now WHERE PrimaryUserId = @PrimaryUserId AND DelegateUserId = @DelegateUserId", values) == 0)
                adapter.Execute("INSERT INTO tblUserDelegation (PrimaryUserId, DelegateUserId, RequiresNotifications, RequiresSummary, DateCreated, DateModified) VALUES (@PrimaryUserId, @DelegateUserId, @RequiresNotifications, @RequiresSummary, @Now, @Now)", values);
        }

        /// <summary>
        /// Deletes the delegations of the user's queue and those given to the user.
        /// </summary>
        public void DeleteAllReferencedByUserId(int userId)
        {
            // One statement removes both sides: for user 5, the rows where 5 is the primary and
            // the rows where 5 is the delegate.
            adapter.Execute("DELETE FROM tblUserDelegation WHERE PrimaryUserId = @UserId OR DelegateUserId = @UserId", "@UserId", userId);
            logger.Info(Resources.BLayerCommon.UserDelegation_DeleteAllReferencedByUserId_All_Delegation_recored_were_deleted);
        }

        public void DeleteByUserDelegationId(int userDelegationId)
        {
            // An unknown id deletes nothing and raises no error, and the deletion is still logged.
            adapter.Execute("DELETE FROM tblUserDelegation WHERE UserDelegationId = @UserDelegationId", "@UserDelegationId", userDelegationId);
            logger.Info(Resources.BLayerCommon.UserDelegation_DeleteByUserDelegationId_User_Delegation_was_deleted);
        }
    }
}
