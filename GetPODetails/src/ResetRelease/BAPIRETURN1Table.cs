/*
 * Gives the ResetRelease namespace a typed BAPIRETURN1 row collection built on SAPTable. Its
 * members forward to the inherited List and cast only when reading by index.
 */
using System;
using SAP.Connector;
namespace ResetRelease
{
	[Serializable()]
	public class BAPIRETURN1Table : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIRETURN1);
		}
		/// <summary>
		/// Returns a fresh BAPIRETURN1, the same type GetElementType reports, so new rows match the
		/// table.
		/// </summary>
		public override object CreateNewRow()
		{
			return new BAPIRETURN1();
		}
		public BAPIRETURN1 this[int index]
		{
			get
			{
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
