/*
 * Gives an SAP .NET Connector table of SWNUWLSITEMTYPE rows a typed surface over the inherited
 * List, so callers add, find and read rows without casting. Every member forwards straight to
 * List, so index ranges, order and duplicates follow that list's rules.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class SWNUWLTITEMTYPE : SAPTable
    {
        public override Type GetElementType()
        {
            return typeof(SWNUWLSITEMTYPE);
        }
        /// <summary>
        /// Builds an empty row of the same type GetElementType reports, so the two stay in step.
        /// </summary>
        public override object CreateNewRow()
        {
            return new SWNUWLSITEMTYPE();
        }
        public SWNUWLSITEMTYPE this[int index]
        {
            get
            {
                return (SWNUWLSITEMTYPE)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(SWNUWLSITEMTYPE value)
        {
            return List.Add(value);
        }
        public void Insert(int index, SWNUWLSITEMTYPE value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(SWNUWLSITEMTYPE value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(SWNUWLSITEMTYPE value)
        {
            return List.Contains(value);
        }
        public void Remove(SWNUWLSITEMTYPE value)
        {
            List.Remove(value);
        }
        public void CopyTo(SWNUWLSITEMTYPE[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
