/*
 * A typed list of BAPIESUH rows built on SAP.Connector.SAPTable. The two overrides tell the base
 * class which row type to use and how to create an empty row, and the other members wrap base.List
 * with BAPIESUH-typed signatures.
 */
namespace SapConnector
{
	using System;
    
    
    [System.Serializable()]
    public class BAPIESUHTable : SAP.Connector.SAPTable
    {
        
        public override System.Type GetElementType()
        {
            return typeof(BAPIESUH);
        }
        
        public override object CreateNewRow()
        {
            return new BAPIESUH();
        }
        
        public BAPIESUH this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if something other than a BAPIESUH was put
                // into base.List by another route.
                return ((BAPIESUH)(base.List[index]));
            }
            set
            {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIESUH value)
        {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIESUH value)
        {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIESUH value)
        {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIESUH value)
        {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIESUH value)
        {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIESUH[] array, int index)
        {
            // Copies the rows into array starting at index, so the array needs room for every row
            // from that position.
            base.List.CopyTo(array, index);
        }
    }
}
