/*
 * Holds SWR_STATUS rows for an SAP .NET Connector call, exposing them by type through thin
 * wrappers over the inherited List.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class SWRTSTATUS : SAPTable
    {
        /// <summary>
        /// Reports SWR_STATUS as the row type, the same type CreateNewRow returns; keep the two in
        /// step when changing either.
        /// </summary>
        public override Type GetElementType()
        {
            return typeof(SWR_STATUS);
        }
        public override object CreateNewRow()
        {
            return new SWR_STATUS();
        }
        public SWR_STATUS this[int index]
        {
            get
            {
                // Because of the cast, a row of another type placed in List by other means would
                // throw InvalidCastException when read here.
                return (SWR_STATUS)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(SWR_STATUS value)
        {
            return List.Add(value);
        }
        public void Insert(int index, SWR_STATUS value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(SWR_STATUS value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(SWR_STATUS value)
        {
            return List.Contains(value);
        }
        public void Remove(SWR_STATUS value)
        {
            List.Remove(value);
        }
        public void CopyTo(SWR_STATUS[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
