/*
 * Gives the Release namespace its own typed collection of BAPIRETURN1 rows on SAPTable. Every
 * member casts to or passes through the inherited List, and both the element type and the new-row
 * factory name BAPIRETURN1.
 */
using System;
using SAP.Connector;
namespace Release
{
	[Serializable()]
	public class BAPIRETURN1Table : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIRETURN1);
		}
		public override object CreateNewRow()
		{
			return new BAPIRETURN1();
		}
		public BAPIRETURN1 this[int index]
		{
			get
			{
				// The cast throws if List holds an entry that is not a BAPIRETURN1.
				return ((BAPIRETURN1)List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		public int Add(BAPIRETURN1 value)
		{
			return List.Add(value);
		}
		public void Insert(int index, BAPIRETURN1 value)
		{
			List.Insert(index, value);
		}
		public int IndexOf(BAPIRETURN1 value)
		{
			return List.IndexOf(value);
		}
		public bool Contains(BAPIRETURN1 value)
		{
			return List.Contains(value);
		}
		public void Remove(BAPIRETURN1 value)
		{
			List.Remove(value);
		}
		public void CopyTo(BAPIRETURN1[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
