/*
 * Treats both a null reference and DBNull as a missing value, so database nulls and absent values
 * test the same.
 */
namespace Common.Web.Helper {
    using System;

    public class ObjectUtil
    {
        public static bool IsNull(object value) {
            if (value == null) {
                return true;
            }

            if (Convert.DBNull.Equals(value)) {
                return true;
            }

            return false;
        }
    }
}
