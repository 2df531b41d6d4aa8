/*
 * Gives a typed view over the base SAPTable's List for rows of BAPI_INCINV_DOC_DATE_RA. The two
 * overrides tell the base class which row type the table holds and how to build an empty row.
 * Every other member forwards straight to List, with BAPI_INCINV_DOC_DATE_RA in its signature.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using SAP.Connector;
#endregion

namespace EvdaTor.SAPConnector
{
    /// <summary>
    /// BAPI_INCINV_DOC_DATE_RA table wrapper
    /// </summary>
    [Serializable()]
    public class BAPI_INCINV_DOC_DATE_RATable : SAPTable
    {
        
        /// <summary>
        /// Reports the row type this table holds; it must agree with the type built in CreateNewRow
        /// and the cast in the indexer.
        /// </summary>
        public override System.Type GetElementType()
        {
            return typeof(BAPI_INCINV_DOC_DATE_RA);
        }
        
        /// <summary>
        /// Builds a new row with default field values and returns it without adding it; the caller
        /// still has to Add or Insert it.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPI_INCINV_DOC_DATE_RA();
        }
        
        public BAPI_INCINV_DOC_DATE_RA this[int index]
        {
            get
            {
                // A non-null element of another type at this index makes the cast throw
                // InvalidCastException.
                return ((BAPI_INCINV_DOC_DATE_RA)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index that List reports for the newly added row.
        /// </summary>
        public int Add(BAPI_INCINV_DOC_DATE_RA value)
        {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPI_INCINV_DOC_DATE_RA value)
        {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(BAPI_INCINV_DOC_DATE_RA value)
        {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPI_INCINV_DOC_DATE_RA value)
        {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPI_INCINV_DOC_DATE_RA value)
        {
            this.List.Remove(value);
        }
        
        public void CopyTo(BAPI_INCINV_DOC_DATE_RA[] array, int index)
        {
            this.List.CopyTo(array, index);
        }
    }
}
