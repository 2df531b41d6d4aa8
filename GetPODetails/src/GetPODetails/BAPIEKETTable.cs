/*
 * Wraps the SAPTable base as a typed table of BAPIEKET rows. The overrides tell the base which row
 * type it holds and how to build a blank row. The typed members pass straight through to the
 * inherited List.
 */
using SAP.Connector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace GetPODetails
{
    //BAPIEKETTable
    [Serializable]
    public class BAPIEKETTable : SAPTable
    {
        public override Type GetElementType()
        {
            return typeof(BAPIEKET);
        }

        public override object CreateNewRow()
        {
            return new BAPIEKET();
        }

        public BAPIEKET this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if a non-BAPIEKET object was stored through
                // the untyped base List.
                return (BAPIEKET)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public int Add(BAPIEKET value)
        {
            // Returns the position that List.Add reports for the appended row.
            return List.Add(value);
        }
        public void Insert(int index, BAPIEKET value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIEKET value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIEKET value)
        {
            return List.Contains(value);
        }
        public void Remove(BAPIEKET value)
        {
            List.Remove(value);
        }
        public void CopyTo(BAPIEKET[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
