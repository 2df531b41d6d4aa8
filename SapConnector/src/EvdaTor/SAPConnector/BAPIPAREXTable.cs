/*
 * Strongly typed list of BAPIPAREX rows built on SAPTable: each member forwards to the base
 * class's untyped List and casts to or accepts BAPIPAREX, so callers read and write that row type
 * without casts of their own.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	[Serializable()]
	public class BAPIPAREXTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIPAREX);
		}
		
		public override object CreateNewRow()
		{
			return new BAPIPAREX();
		}
		
		public BAPIPAREX this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if an object of another type was put into
				// List directly.
				return ((BAPIPAREX)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		public int Add(BAPIPAREX value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, BAPIPAREX value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(BAPIPAREX value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPIPAREX value)
		{
			return List.Contains(value);
		}
		
		public void Remove(BAPIPAREX value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(BAPIPAREX[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
