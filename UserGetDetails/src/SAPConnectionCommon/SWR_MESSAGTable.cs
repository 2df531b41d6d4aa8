/*
 * Wraps the connector's table type so SWR_MESSAG rows can be read and written with their own type
 * instead of object, each call going straight to the inherited List.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class SWR_MESSAGTable : SAPTable
    {
        /// <summary>
        /// GetElementType and CreateNewRow both name SWR_MESSAG, so the row type reported and the
        /// row built agree.
        /// </summary>
        public override Type GetElementType()
        {
            return typeof(SWR_MESSAG);
        }
        public override object CreateNewRow()
        {
            return new SWR_MESSAG();
        }
        public SWR_MESSAG this[int index]
        {
            get
            {
                return (SWR_MESSAG)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(SWR_MESSAG value)
        {
            return List.Add(value);
        }
        public void Insert(int index, SWR_MESSAG value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Returns -1 when the row is not in the table.
        /// </summary>
        public int IndexOf(SWR_MESSAG value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(SWR_MESSAG value)
        {
            return List.Contains(value);
        }
        public void Remove(SWR_MESSAG value)
        {
            List.Remove(value);
        }
        public void CopyTo(SWR_MESSAG[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
