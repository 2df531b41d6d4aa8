/*
 * Wraps the purchase-requisition details returned by CacheEngine.GetPRDetails. The constructor
 * stores the account table, the item table and the header text, and the two value helpers compute
 * per-item amounts from an item's amount, price unit and quantity.
 */
using System;
using System.Web;

using NLog;

using SAP.Middleware.Connector;

using BLayerCommon;
using Common.Utility;
using SapConnector;

namespace BLayer
{
    public class RequisitionDetails
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region Private Members
        private GetPRDetails.BAPIEBKNTable _Account;
        private GetPRDetails.BAPIEBANTable _ItemDetails;
        private string _HeaderText;
        #endregion

        public RequisitionDetails(string reqNo)
        {
            GetPRDetails.BAPIRETURNTable returnMesg = new GetPRDetails.BAPIRETURNTable();
            GetPRDetails.BAPIEBKNTable account;
            GetPRDetails.BAPIEBANTable itemDetails;

            CacheEngine.GetPRDetails(reqNo, ref returnMesg, out account, out itemDetails, out this._HeaderText);

            this._Account = account;
            this._ItemDetails = itemDetails;
        }

        #region Public Properties
        public GetPRDetails.BAPIEBKNTable Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        public GetPRDetails.BAPIEBANTable ItemDetails
        {
            get { return _ItemDetails; }
            set { _ItemDetails = value; }
        }

        public string HeaderText
        {
            get { return _HeaderText; }
            set { _HeaderText = value; }
        }
        #endregion

        /// <summary>
        /// Price per single unit: amount divided by price unit, so 50 per price unit 10 gives 5. A
        /// zero price unit raises DivideByZeroException, which is logged and returns 0, as does a
        /// null item.
        /// </summary>
        public decimal NetValue(GetPRDetails.BAPIEBAN item)
        {
            try
            {
                return item.C_Amt_Bapi / item.Price_Unit;
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Multiplies before dividing, left to right: quantity 4, amount 50 and price unit 10 give
        /// 200 / 10 = 20. A zero price unit, an overflow or a null item is logged and returns 0.
        /// </summary>
        public decimal TotalValue(GetPRDetails.BAPIEBAN item)
        {
            try
            {
                return item.Quantity * item.C_Amt_Bapi / item.Price_Unit;
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
                return decimal.Zero;
            }
        }
    }
}
