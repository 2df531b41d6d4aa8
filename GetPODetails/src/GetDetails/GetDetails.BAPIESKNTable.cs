/*
 * Holds BAPIESKN rows in a typed wrapper over the SAP connector's table base class. Each member
 * forwards to the base List and casts stored objects back to BAPIESKN on read.
 */
namespace GetDetails
{
    #pragma warning disable 1591
    
    [global::System.Serializable()]
    public class BAPIESKNTable : SAP.Connector.SAPTable
    {
        
        /// <summary>
        /// Reports BAPIESKN as this table's element type.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(BAPIESKN);
        }
        
        public override object CreateNewRow()
        {
            // Each call returns a new, empty row.
            return new BAPIESKN();
        }
        
        public BAPIESKN this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the entry at this index is not a
                // BAPIESKN.
                return ((BAPIESKN)(base.List[index]));
            }
            set
            {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIESKN value)
        {
            // Returns the position at which the row was stored.
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIESKN value)
        {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIESKN value)
        {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIESKN value)
        {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIESKN value)
        {
            base.List.Remove(value);
        }        
        
        public void CopyTo(BAPIESKN[] array, int index)
        {
            base.List.CopyTo(array, index);
        }
    }
}
