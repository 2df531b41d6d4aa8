/*
 * Typed table of BAPIADURI rows built on SAPTable: the two overrides tell the base class which row
 * type it holds and how to make a blank row, and the other members pass BAPIADURI values through
 * to the inherited List.
 */
using System;
using SAP.Connector;

namespace UserGetDetails
{
    [Serializable]
    public class BAPIADURITable : SAP.Connector.SAPTable
    {
        public override Type GetElementType() { return typeof(BAPIADURI); }
        public override Object  CreateNewRow() { return new BAPIADURI();  }

        public BAPIADURI this[int index] {
            // The cast is needed because List holds its rows as plain objects.
            get { return (BAPIADURI)List[index]; }
            set { List[index] = value; }
        }

        public int Add(BAPIADURI value) { return List.Add(value); }
        public void Insert(int index, BAPIADURI value) { List.Insert(index, value); }
        public int IndexOf(BAPIADURI value) { return List.IndexOf(value); }
        public bool Contains(BAPIADURI value) { return List.Contains(value); }
        public void Remove(BAPIADURI value) { List.Remove(value); }
        public void CopyTo(BAPIADURI[] array, int index) { List.CopyTo(array, index); }
    }
}
