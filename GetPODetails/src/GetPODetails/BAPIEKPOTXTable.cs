using SAP.Connector;
using System;

namespace GetPODetails
{
    /// <summary>
    /// A class representing a "BAPIEKPOTX" structure which should be used as a Table.
    /// </summary>
    [Serializable]
    public class BAPIEKPOTXTable : SAPTable 
    {
        
        /// <summary>
        /// The .NET type of the structure.
        /// </summary>
        public override Type GetElementType() 
        {
            // Keep this in step with CreateNewRow and the indexer cast; all three must name
            // BAPIEKPOTX.
            return typeof(BAPIEKPOTX);
        }
        
        /// <summary>
        /// Creates a new structure of type "BAPIEKPOTX".
        /// </summary>
        /// <returns>The newly allocated structure as an Object</returns>
        public override object CreateNewRow()
        {
            // Returns a new row that is not yet in the table; add it with Add or Insert.
            return new BAPIEKPOTX();
        }
        
        /// <summary>
        /// Returns the structure on the specified index.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <returns>The structure on the specified index.</returns>
        public BAPIEKPOTX this[int index]
        {
            get
            {
                // Throws InvalidCastException if the slot holds something other than a BAPIEKPOTX;
                // a null slot yields null.
                return ((BAPIEKPOTX)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index of the specified structure.
        /// </summary>
        /// <param name="value">A structure.</param>
        /// <returns>The index if the structure is found in the Table; otherwise -1.</returns>
        public int IndexOf(BAPIEKPOTX value)
        {
            // Matching goes through the row type's equality, so a separately built row with the
            // same field values is found only if BAPIEKPOTX defines equality by value.
            return this.List.IndexOf(value);
        }
        
        /// <summary>
        /// Adds a structure to the table.
        /// </summary>
        /// <param name="value">A structure to add to the table.</param>
        /// <returns>The index of the added structure.</returns>
        public int Add(BAPIEKPOTX value)
        {
            return this.List.Add(value);
        }
        
        /// <summary>
        /// Inserts a row in the table at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index where the structure is to be inserted.</param>
        /// <param name="value">The structure to insert.</param>
        public void Insert(int index, BAPIEKPOTX value)
        {
            // An index equal to the row count appends at the end, so inserting at 3 into a 3-row
            // table puts the row last.
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Gets a value indicating whether the table contains the specified structure.
        /// </summary>
        /// <param name="value">The structure to locate.</param>
        /// <returns>True if the specified structure was found; otherwise false.</returns>
        public bool Contains(BAPIEKPOTX value)
        {
            return this.List.Contains(value);
        }
        
        /// <summary>
        /// Removes a structure from the table.
        /// </summary>
        /// <param name="value">the structure to remove</param>
        public void Remove(BAPIEKPOTX value)
        {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the elements of the table to a <b>BAPIEKPOTX</b> array, 
        /// starting at the specified destination array index.
        /// </summary>
        /// <param name="array">An array to be copied to.</param>
        /// <param name="index">The destination index in the array.</param>
        public void CopyTo(BAPIEKPOTX[] array, int index)
        {
            this.List.CopyTo(array, index);
        }
    }
}
