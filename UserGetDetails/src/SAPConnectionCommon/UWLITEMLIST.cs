/*
 * Strongly typed collection of UWLITEM rows over the SAP .NET Connector table base, forwarding
 * every call to the inherited List.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class UWLITEMLIST : SAPTable
    {
        public override Type GetElementType()
        {
            return typeof(UWLITEM);
        }
        /// <summary>
        /// Supplies a blank UWLITEM of the type GetElementType names.
        /// </summary>
        public override object CreateNewRow()
        {
            return new UWLITEM();
        }
        public UWLITEM this[int index]
        {
            get
            {
                return (UWLITEM)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(UWLITEM value)
        {
            return List.Add(value);
        }
        public void Insert(int index, UWLITEM value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(UWLITEM value)
        {
            return List.IndexOf(value);
        }
        /// <summary>
        /// True only when List holds the row, that is when IndexOf would not return -1.
        /// </summary>
        public bool Contains(UWLITEM value)
        {
            return List.Contains(value);
        }
        public void Remove(UWLITEM value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// The target array must have space from index onward for every row.
        /// </summary>
        public void CopyTo(UWLITEM[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
