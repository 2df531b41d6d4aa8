/*
 * Compares the object returned by GetParam with the string Value as numbers, so that subclasses
 * such as GreaterThan can render only when the sign of the difference fits.
 */
using System;

using Common.Web.Resources;

namespace Common.Web.Logic
{
    /// <summary>
    /// Summary description for ComparisonBase.
    /// </summary>
    public abstract class ComparisonBase : LogicBase
    {
        #region - Attributes -

        private string _value;

        #endregion

        #region - Construction -

        protected ComparisonBase()
        {
        }

        #endregion

        #region - Public Properties -

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        #endregion

        #region - Private Properties -

        protected double Compare
        {
            get
            {
                // Param, Value and Scope must all be set. If any is null, or the parameter is
                // neither a string nor one of the listed numeric types, control falls through to
                // the throw.
                if (Param != null && Value != null && Scope != null)
                {
                    object paramVal = GetParam();
                    if (paramVal is string)
                    {
                        return Convert.ToDouble((string)paramVal) - Convert.ToDouble(Value);
                    }
                    if (paramVal is long || paramVal is int || paramVal is decimal || paramVal is float || paramVal is double)
                    {
                        return Convert.ToDouble(paramVal) - Convert.ToDouble(Value);
                    }
                }

                throw new Exception(String.Format(Common_Web.ComparisonBase_Compare_Either_one_of_Param___0____Value___1____or_Scope___2___were_null__or_the_Param___the_Value_could_not_be_compared__they_must_be_one_of_the_following__or_a_string_representation_of_them___long__int__double__float__decimal, Param, Value, Scope));
            }
        }

        #endregion
    }
}
