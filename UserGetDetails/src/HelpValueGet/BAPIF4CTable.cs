/*
 * A typed SAPTable collection for BAPIF4C rows. Its indexer, add, insert, search and remove
 * members delegate to the inherited List, so list behaviour comes from the base class.
 */
namespace HelpValueGet
{
    using System;
    using SAP.Connector;
    [Serializable]
    public class BAPIF4CTable : SAPTable
    {
        /// <summary>
        /// These overrides report BAPIF4C as the row type and produce a fresh, empty BAPIF4C row
        /// when one is requested.
        /// </summary>
        public override Type GetElementType() { return typeof(BAPIF4C); }
        public override object CreateNewRow() { return new BAPIF4C(); }
        public BAPIF4C this[int index] { get { return (BAPIF4C) List[index]; } set { List[index] = value; } }
        public int Add(BAPIF4C value) { return List.Add(value); }
        public void Insert(int index, BAPIF4C value) { List.Insert(index, value); }
        public int IndexOf(BAPIF4C value) { return List.IndexOf(value); }
        public bool Contains(BAPIF4C value) { return List.Contains(value); }
        public void Remove(BAPIF4C value) { List.Remove(value); }
        public void CopyTo(BAPIF4C[] array, int index) { List.CopyTo(array, index); }
    }
}
