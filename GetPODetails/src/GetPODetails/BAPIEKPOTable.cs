using SAP.Connector;
using System;

namespace GetPODetails
{
    /// <summary>
    /// A class representing a "BAPIEKPO" structure which should be used as a Table.
    /// </summary>
    [Serializable]
    public class BAPIEKPOTable : SAPTable 
    {
        
        /// <summary>
        /// The .NET type of the structure.
        /// </summary>
        public override Type GetElementType() 
        {
            // Must name the same type that CreateNewRow builds and the indexer casts to; if they
            // differ, rows read back through the indexer fail the cast.
            return typeof(BAPIEKPO);
        }
        
        /// <summary>
        /// Creates a new structure of type "BAPIEKPO".
        /// </summary>
        /// <returns>The newly allocated structure as an Object</returns>
        public override object CreateNewRow()
        {
            // Each call returns a fresh row that is not in the table; it joins the table only when
            // passed to Add or Insert.
            return new BAPIEKPO();
        }
        
        /// <summary>
        /// Returns the structure on the specified index.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <returns>The structure on the specified index.</returns>
        public BAPIEKPO this[int index]
        {
            get
            {
                // A stored entry of another type makes this cast throw InvalidCastException; a
                // null entry comes back as null.
                return ((BAPIEKPO)(this.List[index]));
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
        public int IndexOf(BAPIEKPO value)
        {
            return this.List.IndexOf(value);
        }
        
        /// <summary>
        /// Adds a structure to the table.
        /// </summary>
        /// <param name="value">A structure to add to the table.</param>
        /// <returns>The index of the added structure.</returns>
        public int Add(BAPIEKPO value)
        {
            // The returned index is the row count before the add, so a table holding 4 rows
            // returns 4.
            return this.List.Add(value);
        }
        
        /// <summary>
        /// Inserts a row in the table at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index where the structure is to be inserted.</param>
        /// <param name="value">The structure to insert.</param>
        public void Insert(int index, BAPIEKPO value)
        {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Gets a value indicating whether the table contains the specified structure.
        /// </summary>
        /// <param name="value">The structure to locate.</param>
        /// <returns>True if the specified structure was found; otherwise false.</returns>
        public bool Contains(BAPIEKPO value)
        {
            return this.List.Contains(value);
        }
        
        /// <summary>
        /// Removes a structure from the table.
        /// </summary>
        /// <param name="value">the structure to remove</param>
        public void Remove(BAPIEKPO value)
        {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the elements of the table to a <b>BAPIEKPO</b> array, 
        /// starting at the specified destination array index.
        /// </summary>
        /// <param name="array">An array to be copied to.</param>
        /// <param name="index">The destination index in the array.</param>
        public void CopyTo(BAPIEKPO[] array, int index)
        {
            // The array needs room for every row from index on: 3 rows copied at index 2 need a
            // length of at least 5.
            this.List.CopyTo(array, index);
        }
    }
}
