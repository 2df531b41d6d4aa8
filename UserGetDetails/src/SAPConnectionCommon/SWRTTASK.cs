/*
 * Typed table of SWR_TASK rows for the SAP .NET Connector; each method here only passes its
 * argument on to the inherited List.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class SWRTTASK : SAPTable
    {
        public override Type GetElementType()
        {
            return typeof(SWR_TASK);
        }
        public override object CreateNewRow()
        {
            return new SWR_TASK();
        }
        public SWR_TASK this[int index]
        {
            get
            {
                return (SWR_TASK)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>
        /// Returns the index List reports for the appended row, for example 0 for the first row of
        /// an empty table.
        /// </summary>
        public int Add(SWR_TASK value)
        {
            return List.Add(value);
        }
        public void Insert(int index, SWR_TASK value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(SWR_TASK value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(SWR_TASK value)
        {
            return List.Contains(value);
        }
        public void Remove(SWR_TASK value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Copies rows into array starting at index, so the array needs room for every row from
        /// that position on.
        /// </summary>
        public void CopyTo(SWR_TASK[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
