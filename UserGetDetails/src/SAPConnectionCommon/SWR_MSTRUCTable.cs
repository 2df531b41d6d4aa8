/*
 * Typed SAP .NET Connector table for SWR_MSTRUC rows, built as thin pass-throughs to the inherited
 * List with no state of its own.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class SWR_MSTRUCTable : SAPTable
    {
        public override Type GetElementType()
        {
            return typeof(SWR_MSTRUC);
        }
        /// <summary>
        /// Creates a fresh SWR_MSTRUC, matching the type GetElementType reports.
        /// </summary>
        public override object CreateNewRow()
        {
            return new SWR_MSTRUC();
        }
        public SWR_MSTRUC this[int index]
        {
            get
            {
                return (SWR_MSTRUC)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(SWR_MSTRUC value)
        {
            return List.Add(value);
        }
        /// <summary>
        /// Puts the row at index and shifts later rows up by one; an index equal to the row count
        /// appends it at the end.
        /// </summary>
        public void Insert(int index, SWR_MSTRUC value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(SWR_MSTRUC value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(SWR_MSTRUC value)
        {
            return List.Contains(value);
        }
        public void Remove(SWR_MSTRUC value)
        {
            List.Remove(value);
        }
        public void CopyTo(SWR_MSTRUC[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
