/*
 * Typed table of BAPIEKBE rows on SAPTable: GetElementType and CreateNewRow give the base class
 * its row type and a way to build blank rows, while the rest forwards to the inherited List.
 */
using System;
using SAP.Connector;

namespace GetPODetails
{
	[Serializable()]
	public class BAPIEKBETable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIEKBE);
		}

		public override object CreateNewRow()
		{
			return new BAPIEKBE();
		}

		public BAPIEKBE this[int index]
		{
			get
			{
				return (BAPIEKBE)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Returns the index the row landed at, as reported by List.Add.
		/// </summary>
		public int Add(BAPIEKBE value)
		{
    		return List.Add(value);
		}

		public void Insert(int index, BAPIEKBE value)
		{
		    List.Insert(index, value);
		}

		public int IndexOf(BAPIEKBE value)
		{
			return List.IndexOf(value);
		}

		public bool Contains(BAPIEKBE value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIEKBE value)
		{
			List.Remove(value);    
		}

		public void CopyTo(BAPIEKBE [] array, int index)
		{
	    	List.CopyTo(array, index);
		}
	}
}
