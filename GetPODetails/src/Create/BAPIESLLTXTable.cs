/*
 * Holds BAPIESLLTX rows in a SAPTable; GetElementType and CreateNewRow tell which row class to use
 * and make a blank one, and the rest only wraps the inherited List with typed parameters.
 */
using System;
using SAP.Connector;

namespace Create
{
	[Serializable]
	public class BAPIESLLTXTable : SAPTable
	{
		public override System.Type GetElementType()
		{
			return typeof (BAPIESLLTX);
		}

		public override object CreateNewRow()
		{
			return new BAPIESLLTX();
		}

        public BAPIESLLTX this[int index]
		{
			get
			{
				return (BAPIESLLTX)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIESLLTX value)
		{
			// Returns the position value that List.Add yields for the new row.
			return(List.Add(value));
		}

		public void Insert(int index, BAPIESLLTX value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPIESLLTX value)
		{
			return(List.IndexOf(value));
		}

		public bool Contains(BAPIESLLTX value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIESLLTX value)
		{
			List.Remove(value);
		}

		public void CopyTo(BAPIESLLTX[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
