/*
 * Wraps table-adapter calls for user filter records, where each filter row holds From/To range
 * pairs plus release code and group, nullable amounts, a filter range id and the creator. Each
 * instance method creates its own tblUserFilterTableAdapter, runs one query or command, and logs a
 * resource message once the call returns. CopyByUserFilterId reads one row through
 * GetByUserFilterId and passes its fields back into Insert, so the copy is a new row for the same
 * user. CopyUserFilters works on all filters of a user at once and can first clear the target
 * user's filters. The filter-range lookup table is loaded once into a static field shared by every
 * caller.
 */
using Common.Utility;
using System;
using System.Collections.Generic;
using static BLayerCommon.UserProfile;
using BLayerCommon.UserProfileTableAdapters;
using Resource = BLayerCommon.Resources.BLayerCommon;
/// <summary>
/// UserFilter
/// </summary>
namespace BLayerCommon
{
    /// <summary>
    /// UserFilter class
    /// </summary>
    public class UserFilter
    {
        /// <summary>
        /// One logger shared by all instances and by the static CopyUserFilters.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Cache behind FilterRangeList. It stays null until the property is first read and is not
        /// reloaded afterwards in this class.
        /// </summary>
        private static tblFilterRangeDataTable filterrange;

        /// <summary>
        /// Get the All the users from UserFilter table
        /// </summary>
        /// <returns></returns>
        public tblUserFilterDataTable GetUserList()
        {
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // Returns every filter row, with no user restriction.
            return ada.GetData();
        }

        /// <summary>
        /// Insert the Filter
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="ReleaseCode"></param>
        /// <param name="ReleaseGroup"></param>
        /// <param name="PurchOrgFrom"></param>
        /// <param name="PurchOrgTo"></param>
        /// <param name="PurchGrpFrom"></param>
        /// <param name="PurchGrpTo"></param>
        /// <param name="DocTypeFrom"></param>
        /// <param name="DocTypeTo"></param>
        /// <param name="SupplyingPlantFrom"></param>
        /// <param name="SupplyingPlantTo"></param>
        /// <param name="CostCentreFrom"></param>
        /// <param name="CostCentreTo"></param>
        /// <param name="BusinessAreaFrom"></param>
        /// <param name="BusinessAreaTo"></param>
        /// <param name="ProfitCentreFrom"></param>
        /// <param name="ProfitCentreTo"></param>
        /// <param name="OrderNoFrom"></param>
        /// <param name="OrderNoTo"></param>
        /// <param name="GLAccFrom"></param>
        /// <param name="GLAccTo"></param>
        /// <param name="WBSElementFrom"></param>
        /// <param name="WBSElementTo"></param>
        /// <param name="AcctAssignmentCatFrom"></param>
        /// <param name="AcctAssignmentCatTo"></param>
        /// <param name="VendorFrom"></param>
        /// <param name="VendorTo"></param>
        /// <param name="AmountFrom"></param>
        /// <param name="AmountTo"></param>
        /// <returns></returns>
        public List<ValidationMsg> Insert(int UserId, string ReleaseCode, string ReleaseGroup, string PurchOrgFrom, string PurchOrgTo,
            string PurchGrpFrom, string PurchGrpTo, string DocTypeFrom, string DocTypeTo, string SupplyingPlantFrom, string SupplyingPlantTo,
            string CostCentreFrom, string CostCentreTo,
            string BusinessAreaFrom, string BusinessAreaTo,
            string ProfitCentreFrom, string ProfitCentreTo,
            string OrderNoFrom, string OrderNoTo,
            string GLAccFrom, string GLAccTo,
            string WBSElementFrom, string WBSElementTo,
            string AcctAssignmentCatFrom, string AcctAssignmentCatTo,
            string VendorFrom, string VendorTo,
            decimal? AmountFrom, decimal? AmountTo, int filterRangeId, string createdBy, string TrackingNoFrom,
            string TrackingNoTo, string materailGrpFrom, string materialGrpTo, string unloadingPoint, string preqName)
        {
            // The list is created here and nothing is added to it before it is returned.
            List<ValidationMsg> ValidationMsgs = new List<ValidationMsg>();
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // The adapter expects a different argument order than this method's parameters.
            // AmountFrom, AmountTo and filterRangeId come before VendorFrom and VendorTo, and
            // createdBy follows them. Keep this order when adding columns.
            ada.Insert(UserId, ReleaseCode, ReleaseGroup, PurchOrgFrom, PurchOrgTo, PurchGrpFrom, PurchGrpTo, DocTypeFrom, DocTypeTo,
                SupplyingPlantFrom, SupplyingPlantTo, CostCentreFrom, CostCentreTo, BusinessAreaFrom, BusinessAreaTo, ProfitCentreFrom,
                ProfitCentreTo, OrderNoFrom, OrderNoTo, GLAccFrom, GLAccTo, WBSElementFrom, WBSElementTo, AcctAssignmentCatFrom,
                AcctAssignmentCatTo, AmountFrom, AmountTo, filterRangeId, VendorFrom, VendorTo, createdBy, TrackingNoFrom,
                TrackingNoTo, materailGrpFrom, materialGrpTo, unloadingPoint, preqName);

            // Runs only after the insert has returned. An exception from the adapter skips this
            // log line and propagates to the caller.
            logger.Info(Resource.UserFilter_Insert_Filter_successfully_added_);
            return ValidationMsgs;
        }

        /// <summary>
        /// Delete by User Filter Id
        /// </summary>
        /// <param name="userFilterId"></param>
        public void DeleteByUserFilterId(Int32 userFilterId)
        {
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // Removes a single filter row, identified by its own id.
            ada.DeleteByUserFilterId(userFilterId);

            logger.Info(Resource.UserFilter_DeleteByUserFilterId_Filter_was_deleted + " - UserFilterId - " + userFilterId.ToString());

        }

        /// <summary>
        /// Delete By UserId
        /// </summary>
        /// <param name="userId"></param>
        public void DeleteByUserId(Int32 userId)
        {
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // Removes every filter row belonging to the user, whatever its range id.
            ada.DeleteByUserId(userId);

            logger.Info(Resource.UserFilter_DeleteByUserId_Filters_delete + " - UserId - " + userId.ToString());
        }

        /// <summary>
        /// Update the Filter
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public List<ValidationMsg> Update(tblUserFilterRow row)
        {
            List<ValidationMsg> ValidationMsgs = new List<ValidationMsg>();

            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // The adapter writes back whatever changes the row holds, so the caller must edit the
            // row (usually one from GetByUserFilterId) before calling.
            ada.Update(row);

            // The row id is read after the update, so the log names the row that was sent.
            logger.Info(Resource.UserFilter_Update_Filter_successfully_updated + " - UserFilterId " + row.UserFilterId.ToString());

            return ValidationMsgs;
        }
        /// <summary>
        /// Get by User Filter Id
        /// </summary>
        /// <param name="userFilterId"></param>
        /// <returns></returns>
        public tblUserFilterRow GetByUserFilterId(Int32 userFilterId)
        {
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            // Takes the first row of the result. If no row has this id, the indexer throws instead
            // of returning null.
            return ada.GetByUserFilterId(userFilterId)[0];
        }
        /// <summary>
        /// Get by User Id
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public tblUserFilterDataTable GetByUserId(Int32 userId)
        {
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            return ada.GetByUserId(userId);
        }

        /// <summary>
        /// return filterrange
        /// </summary>
        public static tblFilterRangeDataTable FilterRangeList
        {
            get
            {
                // The first read queries the table. Later reads return the same cached DataTable,
                // so changes to the filter-range table after that are not seen here.
                if (filterrange == null)
                {
                    tblFilterRangeTableAdapter ada = new tblFilterRangeTableAdapter();
                    filterrange = ada.GetData();
                }
                return filterrange;
            }
        }
        /// <summary>
        /// Copy the UserFilter by UserId and UserFilterId
        /// </summary>
        /// <param name="userFilterId">Source User Filter Id</param>
        public void CopyByUserFilterId(int userFilterId)
        {
            // An unknown id throws here, before any row is inserted.
            tblUserFilterRow sourcerow = GetByUserFilterId(userFilterId);
            //----insert----
            Int32 UserId = sourcerow.UserId;
            // String columns are copied as read from the row.
            String ReleaseCode = sourcerow.ReleaseCode;
            String ReleaseGroup = sourcerow.ReleaseGroup;
            String PurchOrgFrom = sourcerow.PurchOrgFrom;
            String PurchOrgTo = sourcerow.PurchOrgTo;
            String PurchGrpFrom = sourcerow.PurchGrpFrom;
            String PurchGrpTo = sourcerow.PurchGrpTo;
            String DocTypeFrom = sourcerow.DocTypeFrom;
            String DocTypeTo = sourcerow.DocTypeTo;
            String SupplyingPlantFrom = sourcerow.SupplyingPlantFrom;
            String SupplyingPlantTo = sourcerow.SupplyingPlantTo;
            String CostCentreFrom = sourcerow.CostCentreFrom;
            String CostCentreTo = sourcerow.CostCentreTo;
            String BusinessAreaFrom = sourcerow.BusinessAreaFrom;
            String BusinessAreaTo = sourcerow.BusinessAreaTo;
            String ProfitCentreFrom = sourcerow.ProfitCentreFrom;
            String ProfitCentreTo = sourcerow.ProfitCentreTo;
            String OrderNoFrom = sourcerow.OrderNoFrom;
            String OrderNoTo = sourcerow.OrderNoTo;
            String GLAccFrom = sourcerow.GLAccFrom;
            String GLAccTo = sourcerow.GLAccTo;
            String WBSElementFrom = sourcerow.WBSElementFrom;
            String WBSElementTo = sourcerow.WBSElementTo;
            String AcctAssignmentCatFrom = sourcerow.AcctAssignmentCatFrom;
            String AcctAssignmentCatTo = sourcerow.AcctAssignmentCatTo;
            String VendorFrom = sourcerow.VendorFrom;
            String VendorTo = sourcerow.VendorTo;

            decimal? AmountFrom;
            // The amount columns can hold DBNull, and the typed accessor throws on a null value.
            // Checking first turns a missing bound into a C# null. For example, a source with no
            // lower amount and an upper of 500 passes null and 500 to Insert.
            if (!sourcerow.IsAmountFromNull())
            {
                AmountFrom = (decimal?)sourcerow.AmountFrom;
            }
            else
                AmountFrom = null;
            decimal? AmountTo;
            if (!sourcerow.IsAmountToNull())
            {
                AmountTo = (decimal?)sourcerow.AmountTo;
            }
            else
                AmountTo = null;
            // Because UserId comes from the source, the copy belongs to the same user. It also
            // keeps the source's CreatedBy, range id, tracking, material group, unloading point
            // and preq name.
            Insert(UserId, ReleaseCode, ReleaseGroup, PurchOrgFrom, PurchOrgTo, PurchGrpFrom, PurchGrpTo, DocTypeFrom, DocTypeTo, SupplyingPlantFrom,
                SupplyingPlantTo, CostCentreFrom, CostCentreTo, BusinessAreaFrom, BusinessAreaTo, ProfitCentreFrom, ProfitCentreTo, OrderNoFrom, OrderNoTo,
                GLAccFrom, GLAccTo, WBSElementFrom, WBSElementTo, AcctAssignmentCatFrom, AcctAssignmentCatTo,
                VendorFrom, VendorTo, AmountFrom, AmountTo, sourcerow.FilterRangeId, sourcerow.CreatedBy, sourcerow.TrackingNoFrom,
                sourcerow.TrackingNoTo, sourcerow.MaterialGrpFrom, sourcerow.MaterialGrpTo, sourcerow.UnloadingPoint, sourcerow.PreqName);

            // Logs the source id. The id of the newly inserted row is not known to this method.
            logger.Info(String.Format(Resource.UserFilter_CopyByUserFilterId_User_filter_record_copied + "  - UserFilterId:{0}", userFilterId));

        }
        /// <summary>
        /// Copy User Filters
        /// </summary>
        /// <param name="CopyFromUser"></param>
        /// <param name="CopyToUser"></param>
        /// <param name="ClearExistingFilters"></param>
        public static void CopyUserFilters(int CopyFromUser, int CopyToUser, bool ClearExistingFilters)
        {
            // Static method, so it needs no instance and uses one adapter for both the delete and
            // the copy.
            tblUserFilterTableAdapter ada = new tblUserFilterTableAdapter();
            if (ClearExistingFilters)
            {
                // The delete must run before the copy so that the target ends up with only the
                // source user's filters. When ClearExistingFilters is false, the copied filters
                // are added next to the target's existing ones.
                ada.DeleteByUserId(CopyToUser);
                logger.Info(String.Format(Resource.UserFilter_CopyUserFilters_User_filters_cleared + " - User :{0}", CopyToUser));
            }
            // The adapter takes the target user first and the source user second, which is the
            // reverse of this method's parameter order.
            ada.CopyUserFilters(CopyToUser, CopyFromUser);
            // Placeholder {0} receives the source user and {1} the target user.
            logger.Info(String.Format(Resource.UserFilter_CopyUserFilters_User_filters_copied___User_From__0__User_To__1_, CopyFromUser, CopyToUser));
        }
    }
}
