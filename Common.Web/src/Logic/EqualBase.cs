/*
 * Decides whether the object returned by GetParam matches the string Value, so that derived
 * controls such as Equal can render only on a match. Value may list several alternatives separated
 * by '|', and any one of them matching is enough. How the match is made depends on the runtime
 * type of the parameter: strings compare with optional case sensitivity, enums parse by name, and
 * bool and numeric types parse Value into that type. CaseSensitive affects only strings and enum
 * names.
 */
using System;

namespace Common.Web.Logic
{
    /// <summary>
    /// Summary description for EqualBase.
    /// </summary>
    public abstract class EqualBase : LogicBase
    {
        #region - Attributes -

        /// <summary>
        /// Defaults to false, so string and enum-name comparisons ignore case unless this is set.
        /// </summary>
        private bool caseSensitive = false;
        private string _value;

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

        public bool CaseSensitive
        {
            get
            {
                return caseSensitive;
            }
            set
            {
                caseSensitive = value;
            }
        }

        #endregion

        #region - Private Properties -

        protected bool IsEqual
        {
            get
            {
                if ( Param != null && Value != null )
                {
                    object param = GetParam();

                    // Example: Value "a|b" and parameter "B" split into "a" and "b", and the
                    // second matches when case is ignored. If no alternative matches, control
                    // falls through to false.
                    if ( Value.IndexOf( '|' ) != -1 )
                    {
                        foreach ( string val in Value.Split( '|' ) )
                        {
                            if ( AreEqual( param, val ) )
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return AreEqual( param, Value );
                    }
                    
                }

                return false;
            }
        }

        #endregion

        #region - Private Methods -

        private bool AreEqual( object param, string value )
        {
            if ( param is string )
            {
                return String.Compare( (string)param, value, !CaseSensitive ) == 0;
            }
            // A Value that does not parse as a bool or a number throws FormatException here. The
            // enum branch is different: it turns an unknown name into false.
            if ( param is bool )
            {
                return Boolean.Parse( value ) == (bool)param;
            }
            if ( param is long )
            {
                return Int64.Parse( value ) == (long)param;
            }
            if ( param is int )
            {
                return Int32.Parse( value ) == (int)param;
            }
            if ( param is double )
            {
                return Double.Parse( value ) == (double)param;
            }
            if ( param is float )
            {
                return Single.Parse( value ) == (float)param;
            }
            if ( param is decimal )
            {
                return Decimal.Parse( value ) == (decimal)param;
            }
            if ( param is Enum )
            {
                try
                {
                    return Enum.Parse( param.GetType(), value, !CaseSensitive ).Equals( param );
                }
                catch ( ArgumentException )
                {
                    return false;
                }
            }

            // A parameter of any other type, including null, never matches.
            return false;
        }

        #endregion
	}
}
