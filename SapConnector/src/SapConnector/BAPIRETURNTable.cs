/*
 * Typed collection of BAPIRETURN rows on top of SAPTable. Every member forwards to the inherited
 * List, so ordering, indexing and equality follow that list.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
	[Serializable()]
	public class BAPIRETURNTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIRETURN);
		}
		
		public override object CreateNewRow()
		{
			return new BAPIRETURN();
		}
		
		public BAPIRETURN this[int index]
		{
			get
			{
				return ((BAPIRETURN)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		/// <summary>
		/// Appends the row at the end and returns the index that List.Add reports for it.
		/// </summary>
		public int Add(BAPIRETURN value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, BAPIRETURN value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(BAPIRETURN value)
		{
			return List.IndexOf(value);
		}
		
		/// <summary>
		/// Gives the same answer as checking that IndexOf is not -1.
		/// </summary>
		public bool Contains(BAPIRETURN value)
		{
			return List.Contains(value);
		}
		
		public void Remove(BAPIRETURN value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(BAPIRETURN[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
