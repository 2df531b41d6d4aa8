/*
 * Wraps SAPTable as a list of BAPIF4D rows. The typed members pass straight through to the
 * inherited List, and the two overrides name the row class and create blank rows.
 */
namespace HelpValueGet
{
    using System;
    using SAP.Connector;
    [Serializable]
    public class BAPIF4DTable : SAPTable
    {
        public override Type GetElementType() { return typeof(BAPIF4D); }
        public override object CreateNewRow() { return new BAPIF4D(); }
        public BAPIF4D this[int index] { get { return (BAPIF4D) List[index]; } set { List[index] = value; } }
        /// <summary>
        /// Returns the index that List.Add reports for the appended row.
        /// </summary>
        public int Add(BAPIF4D value) { return List.Add(value); }
        public void Insert(int index, BAPIF4D value) { List.Insert(index, value); }
        public int IndexOf(BAPIF4D value) { return List.IndexOf(value); }
        public bool Contains(BAPIF4D value) { return List.Contains(value); }
        public void Remove(BAPIF4D value) { List.Remove(value); }
        public void CopyTo(BAPIF4D[] array, int index) { List.CopyTo(array, index); }
    }
}
