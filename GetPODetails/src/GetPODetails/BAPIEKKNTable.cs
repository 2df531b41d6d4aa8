/*
 * Holds BAPIEKKN rows in a typed table on top of SAPTable's untyped List. The SAP connector can
 * call GetElementType and CreateNewRow to build rows, while callers use the typed indexer and
 * wrappers, each of which passes straight through to base.List.
 */
using SAP.Connector;

namespace GetPODetails
{
    using System;
    
    
    [Serializable()]
    public class BAPIEKKNTable : SAPTable
    {
        
        public override System.Type GetElementType()
        {
            return typeof(BAPIEKKN);
        }
        
        /// <summary>
        /// Returns a new empty BAPIEKKN; it is not added to the table.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPIEKKN();
        }
        
        public BAPIEKKN this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the list holds an object of another
                // type.
                return ((BAPIEKKN)(base.List[index]));
            }
            set
            {
                base.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index that base.List.Add gives back.
        /// </summary>
        public int Add(BAPIEKKN value)
        {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIEKKN value)
        {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIEKKN value)
        {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIEKKN value)
        {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIEKKN value)
        {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIEKKN[] array, int index)
        {
            base.List.CopyTo(array, index);
        }
    }
}
