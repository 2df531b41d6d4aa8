/*
 * Keeps BAPIEKBES rows in a table built on SAPTable. The two overrides tell the base class which
 * row type it holds and how to make an empty row. The other members wrap the inherited untyped
 * List with typed casts.
 */
using System;
using SAP.Connector;

namespace GetPODetails
{
	[Serializable()]
	public class BAPIEKBESTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIEKBES);
		}

		public override object CreateNewRow()
		{
			return new BAPIEKBES();
		}

		public BAPIEKBES this[int index]
		{
			get
			{
				// The stored object is cast back, so a non-BAPIEKBES element in List throws
				// InvalidCastException here.
				return (BAPIEKBES)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(BAPIEKBES value)
		{
    		return List.Add(value);
		}

		public void Insert(int index, BAPIEKBES value)
		{
		    List.Insert(index, value);
		}

		public int IndexOf(BAPIEKBES value)
		{
			return List.IndexOf(value);
		}

		public bool Contains(BAPIEKBES value)
		{
			return List.Contains(value);
		}

		public void Remove(BAPIEKBES value)
		{
			List.Remove(value);    
		}

		public void CopyTo(BAPIEKBES [] array, int index)
		{
	    	List.CopyTo(array, index);
		}
	}
}
