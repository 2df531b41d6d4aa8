/*
 * Collection of BAPIESSRTX rows derived from SAPTable and marked Serializable; it names its row
 * type, creates fresh rows on demand and offers typed access that delegates every operation to the
 * inherited List.
 */
using System;
using SAP.Connector;

namespace Create
{
	[Serializable]
	public class BAPIESSRTXTable : SAPTable
	{
		public override System.Type GetElementType()
		{
			return typeof (BAPIESSRTX);
		}

		public override object CreateNewRow()
		{
			return new BAPIESSRTX();
		}

        public BAPIESSRTX this[int index]
		{
			get
			{
				return (BAPIESSRTX)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIESSRTX value)
		{
			return(List.Add(value));
		}

		public void Insert(int index, BAPIESSRTX value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPIESSRTX value)
		{
			return(List.IndexOf(value));
		}

		public bool Contains(BAPIESSRTX value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIESSRTX value)
		{
			List.Remove(value);
		}

		public void CopyTo(BAPIESSRTX[] array, int index)
		{
			// Fills array from position index onward with the stored rows.
			List.CopyTo(array, index);
		}
	}
}
