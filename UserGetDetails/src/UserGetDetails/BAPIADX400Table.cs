/*
 * Typed table of BAPIADX400 rows built on SAPTable: the two overrides name the row type and supply
 * a blank row for the base class, and the remaining members hand BAPIADX400 values straight to the
 * inherited List.
 */
using System;
using SAP.Connector;

namespace UserGetDetails
{
    [Serializable]
    public class BAPIADX400Table : SAP.Connector.SAPTable
    {
        public override Type GetElementType() { return typeof(BAPIADX400); }
        public override Object  CreateNewRow() { return new BAPIADX400();  }

        public BAPIADX400 this[int index] {
            get { return (BAPIADX400)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the position at which List.Add placed the new row.
        /// </summary>
        public int Add(BAPIADX400 value) { return List.Add(value); }
        public void Insert(int index, BAPIADX400 value) { List.Insert(index, value); }
        public int IndexOf(BAPIADX400 value) { return List.IndexOf(value); }
        public bool Contains(BAPIADX400 value) { return List.Contains(value); }
        public void Remove(BAPIADX400 value) { List.Remove(value); }
        public void CopyTo(BAPIADX400[] array, int index) { List.CopyTo(array, index); }
    }
}
