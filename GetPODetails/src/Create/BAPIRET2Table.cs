/*
 * Typed SAPTable of BAPIRET2 rows: the overrides give the row class and a new empty instance, and
 * the other members are thin typed wrappers over the inherited List.
 */
using System;
using SAP.Connector;

namespace Create
{
	[Serializable]
	public class BAPIRET2Table : SAPTable
	{
		public override System.Type GetElementType()
		{
			return typeof (BAPIRET2);
		}

		public override object CreateNewRow()
		{
			return new BAPIRET2();
		}

        public BAPIRET2 this[int index]
		{
			get
			{
				// Reading an entry of another type fails here with a cast exception rather than
				// returning null.
				return (BAPIRET2)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIRET2 value)
		{
			return(List.Add(value));
		}

		public void Insert(int index, BAPIRET2 value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPIRET2 value)
		{
			return(List.IndexOf(value));
		}

		public bool Contains(BAPIRET2 value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIRET2 value)
		{
			List.Remove(value);
		}

		public void CopyTo(BAPIRET2[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
