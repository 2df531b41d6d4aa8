/*
 * Exposes a typed list of BAPIVENDOR_06 rows on top of SAP.Connector.SAPTable. GetElementType and
 * CreateNewRow report and build the row type, and every other member casts or forwards to the
 * inherited List.
 */
namespace VendorGetDetail
{
    using System;
    
    
    /// <summary>
    ///Represents the SAP structure BAPIVENDOR_06.
    ///</summary>
    [Serializable()]
    public class BAPIVENDOR_06Table : SAP.Connector.SAPTable
    {
        
        public override System.Type GetElementType()
        {
            return typeof(BAPIVENDOR_06);
        }
        
        /// <summary>
        /// Returns a fresh, empty row whose type matches GetElementType, so the two overrides must
        /// name the same class.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPIVENDOR_06();
        }
        
        public BAPIVENDOR_06 this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the entry at index is not a
                // BAPIVENDOR_06.
                return ((BAPIVENDOR_06)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        
        public int Add(BAPIVENDOR_06 value)
        {
            // Returns the position the underlying list gave the appended row.
            return List.Add(value);
        }
        
        public void Insert(int index, BAPIVENDOR_06 value)
        {
            List.Insert(index, value);
        }
        
        public int IndexOf(BAPIVENDOR_06 value)
        {
            return List.IndexOf(value);
        }
        
        public bool Contains(BAPIVENDOR_06 value)
        {
            return List.Contains(value);
        }
        
        public void Remove(BAPIVENDOR_06 value)
        {
            List.Remove(value);
        }
        
        public void CopyTo(BAPIVENDOR_06[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
