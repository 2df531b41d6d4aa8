/*
 * Wraps an SAP RFC structure so field reads never throw: any exception from the underlying getter,
 * such as one for an unknown field name, becomes an empty string or zero.
 */
using System;
using System.Text;
using SAP.Middleware.Connector;

namespace BLayerCommon
{
    public class CommonRfcStructure
    {
        private IRfcStructure iStructure;

        public CommonRfcStructure(IRfcStructure structure)
        {

            this.iStructure = structure;
        }


        public string GetString(string fieldName) {
            try
            {
                return this.iStructure.GetString(fieldName);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public decimal GetDecimal(string fieldName) {
            try
            {
                return this.iStructure.GetDecimal(fieldName);
            }
            catch (Exception)
            {
                // A failed read and a real zero look the same to callers.
                return 0;
            }
        }
    }
}
