/*
 * Holds BAPIEKES rows for SAPTable. The overrides report the row type and create empty rows. The
 * typed indexer and collection members pass through to the base List.
 */
using System;
using SAP.Connector;

namespace GetPODetails
{
	[Serializable()]
	public class BAPIEKESTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIEKES);
		}

		public override object CreateNewRow()
		{
			return new BAPIEKES();
		}

		public BAPIEKES this[int index]
		{
			get
			{
				// Elements of any other type in List make this cast throw InvalidCastException.
				return (BAPIEKES)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIEKES value)
		{
    		return List.Add(value);
		}

		public void Insert(int index, BAPIEKES value)
		{
		    List.Insert(index, value);
		}

		public int IndexOf(BAPIEKES value)
		{
			return List.IndexOf(value);
		}

		public bool Contains(BAPIEKES value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIEKES value)
		{
			List.Remove(value);    
		}

		public void CopyTo(BAPIEKES [] array, int index)
		{
	    	List.CopyTo(array, index);
		}
	}
}
