/*
 * Typed table of BAPIESLLC rows on top of SAPTable; the overrides report the row type and build an
 * empty row, and every other member forwards to the inherited List with BAPIESLLC in its
 * signature.
 */
using System;
using SAP.Connector;

namespace Create
{
	[Serializable]
	public class BAPIESLLCTable : SAPTable
	{
		public override System.Type GetElementType()
		{
			return typeof (BAPIESLLC);
		}

		public override object CreateNewRow()
		{
			return new BAPIESLLC();
		}

        public BAPIESLLC this[int index]
		{
			get
			{
				// The cast throws if some other type was stored into List.
				return (BAPIESLLC)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIESLLC value)
		{
			return(List.Add(value));
		}

		public void Insert(int index, BAPIESLLC value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPIESLLC value)
		{
			return(List.IndexOf(value));
		}

		public bool Contains(BAPIESLLC value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIESLLC value)
		{
			List.Remove(value);
		}

		public void CopyTo(BAPIESLLC[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
