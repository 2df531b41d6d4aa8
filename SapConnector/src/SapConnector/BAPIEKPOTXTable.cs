/*
 * A typed list of BAPIEKPOTX rows built on SAP.Connector.SAPTable. The two overrides tell the base
 * class which row type to use and how to create an empty row, and the other members wrap base.List
 * with BAPIEKPOTX-typed signatures.
 */
namespace SapConnector
{
	using System;
    
    
    [System.Serializable()]
    public class BAPIEKPOTXTable : SAP.Connector.SAPTable
    {
        
        public override System.Type GetElementType()
        {
            return typeof(BAPIEKPOTX);
        }
        
        public override object CreateNewRow()
        {
            return new BAPIEKPOTX();
        }
        
        public BAPIEKPOTX this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if something other than a BAPIEKPOTX was
                // put into base.List by another route.
                return ((BAPIEKPOTX)(base.List[index]));
            }
            set
            {
                base.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index at which the row was stored.
        /// </summary>
        public int Add(BAPIEKPOTX value)
        {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIEKPOTX value)
        {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIEKPOTX value)
        {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIEKPOTX value)
        {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIEKPOTX value)
        {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIEKPOTX[] array, int index)
        {
            base.List.CopyTo(array, index);
        }
    }
}
