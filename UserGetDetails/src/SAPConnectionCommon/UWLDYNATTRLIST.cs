/*
 * Lets code handle a connector table of UWLDYNATTR rows by their real type; all members delegate
 * to the inherited List, adding no checks of their own.
 */
using System;
using SAP.Connector;

namespace SAPConnectionCommon
{
    [Serializable]
    public class UWLDYNATTRLIST : SAPTable
    {
        /// <summary>
        /// The row type returned here is the same one CreateNewRow instantiates.
        /// </summary>
        public override Type GetElementType()
        {
            return typeof(UWLDYNATTR);
        }
        public override object CreateNewRow()
        {
            return new UWLDYNATTR();
        }
        public UWLDYNATTR this[int index]
        {
            get
            {
                return (UWLDYNATTR)List[index];
            }
            set
            {
                // Replaces the row at index in place without growing the table, so index must
                // already hold a row.
                List[index] = value;
            }
        }
        public int Add(UWLDYNATTR value)
        {
            return List.Add(value);
        }
        public void Insert(int index, UWLDYNATTR value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(UWLDYNATTR value)
        {
            return List.IndexOf(value);
        }
        public bool Contains(UWLDYNATTR value)
        {
            return List.Contains(value);
        }
        public void Remove(UWLDYNATTR value)
        {
            List.Remove(value);
        }
        public void CopyTo(UWLDYNATTR[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
