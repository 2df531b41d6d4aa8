using SAP.Connector;
using System;

namespace GetPODetails
{
    /// <summary>
    /// A class representing a "BAPIESKL" structure which should be used as a Table.
    /// </summary>
    [Serializable]
    public class BAPIESKLTable : SAPTable 
    {
        
        /// <summary>
        /// The .NET type of the structure.
        /// </summary>
        public override Type GetElementType() 
        {
            // Has to agree with CreateNewRow and the cast in the indexer, which both use BAPIESKL.
            return typeof(BAPIESKL);
        }
        
        /// <summary>
        /// Creates a new structure of type "BAPIESKL".
        /// </summary>
        /// <returns>The newly allocated structure as an Object</returns>
        public override object CreateNewRow()
        {
            // Returns a new row that the table does not hold until it is added.
            return new BAPIESKL();
        }
        
        /// <summary>
        /// Returns the structure on the specified index.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <returns>The structure on the specified index.</returns>
        public BAPIESKL this[int index]
        {
            get
            {
                // The cast fails with InvalidCastException when the entry is not a BAPIESKL; a
                // null entry is returned as null.
                return ((BAPIESKL)(this.List[index]));
            }
            set
            {
                // The setter replaces the row at index in place; the row count does not change.
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index of the specified structure.
        /// </summary>
        /// <param name="value">A structure.</param>
        /// <returns>The index if the structure is found in the Table; otherwise -1.</returns>
        public int IndexOf(BAPIESKL value)
        {
            return this.List.IndexOf(value);
        }
        
        /// <summary>
        /// Adds a structure to the table.
        /// </summary>
        /// <param name="value">A structure to add to the table.</param>
        /// <returns>The index of the added structure.</returns>
        public int Add(BAPIESKL value)
        {
            return this.List.Add(value);
        }
        
        /// <summary>
        /// Inserts a row in the table at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index where the structure is to be inserted.</param>
        /// <param name="value">The structure to insert.</param>
        public void Insert(int index, BAPIESKL value)
        {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Gets a value indicating whether the table contains the specified structure.
        /// </summary>
        /// <param name="value">The structure to locate.</param>
        /// <returns>True if the specified structure was found; otherwise false.</returns>
        public bool Contains(BAPIESKL value)
        {
            return this.List.Contains(value);
        }
        
        /// <summary>
        /// Removes a structure from the table.
        /// </summary>
        /// <param name="value">the structure to remove</param>
        public void Remove(BAPIESKL value)
        {
            // Only the first matching row is removed; removing a row that is not present is not
            // reported to the caller.
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the elements of the table to a <b>BAPIESKL</b> array, 
        /// starting at the specified destination array index.
        /// </summary>
        /// <param name="array">An array to be copied to.</param>
        /// <param name="index">The destination index in the array.</param>
        public void CopyTo(BAPIESKL[] array, int index)
        {
            // Copying 4 rows to index 1 needs an array of length at least 5; a shorter array makes
            // the copy throw.
            this.List.CopyTo(array, index);
        }
    }
}
