/*
 * A typed SAPTable container for BAPIF4E rows. Every operation delegates to the inherited List, so
 * ordering and equality follow that list, and the overrides supply the row type and new empty
 * rows.
 */
namespace HelpValueGet
{
    using System;
    using SAP.Connector;
    [Serializable]
    public class BAPIF4ETable : SAPTable
    {
        public override Type GetElementType() { return typeof(BAPIF4E); }
        public override object CreateNewRow() { return new BAPIF4E(); }
        public BAPIF4E this[int index] { get { return (BAPIF4E) List[index]; } set { List[index] = value; } }
        public int Add(BAPIF4E value) { return List.Add(value); }
        public void Insert(int index, BAPIF4E value) { List.Insert(index, value); }
        public int IndexOf(BAPIF4E value) { return List.IndexOf(value); }
        public bool Contains(BAPIF4E value) { return List.Contains(value); }
        public void Remove(BAPIF4E value) { List.Remove(value); }
        /// <summary>
        /// Copies the rows into the typed array starting at the given offset, so the array needs
        /// room for every row after that position.
        /// </summary>
        public void CopyTo(BAPIF4E[] array, int index) { List.CopyTo(array, index); }
    }
}
