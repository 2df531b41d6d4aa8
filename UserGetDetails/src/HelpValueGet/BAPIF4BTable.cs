/*
 * A strongly typed table of BAPIF4B rows built on SAPTable. Each member forwards to the inherited
 * List and only narrows parameter and return types to BAPIF4B.
 */
namespace HelpValueGet
{
    using System;
    using SAP.Connector;
    [Serializable]
    public class BAPIF4BTable : SAPTable
    {
        public override Type GetElementType() { return typeof(BAPIF4B); }
        public override object CreateNewRow() { return new BAPIF4B(); }
        /// <summary>
        /// The getter casts the stored object, so a non-BAPIF4B element added to List through
        /// untyped code throws InvalidCastException here.
        /// </summary>
        public BAPIF4B this[int index] { get { return (BAPIF4B) List[index]; } set { List[index] = value; } }
        public int Add(BAPIF4B value) { return List.Add(value); }
        public void Insert(int index, BAPIF4B value) { List.Insert(index, value); }
        public int IndexOf(BAPIF4B value) { return List.IndexOf(value); }
        public bool Contains(BAPIF4B value) { return List.Contains(value); }
        public void Remove(BAPIF4B value) { List.Remove(value); }
        public void CopyTo(BAPIF4B[] array, int index) { List.CopyTo(array, index); }
    }
}
