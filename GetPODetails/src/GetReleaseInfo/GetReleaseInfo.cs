/*
 * Defines two strongly typed row collections on the connector's SAPTable base, one for BAPIRETURN1
 * rows and one for BAPIRLCOES rows. Each class forwards its typed members to the inherited List,
 * so callers can work with rows without casting.
 */
using System;
using SAP.Connector;
namespace GetReleaseInfo
{
	[Serializable()]
	public class BAPIRETURN1Table : SAPTable
	{
		/// <summary>
		/// Reports the row type; it names the same class that CreateNewRow builds.
		/// </summary>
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
				// The cast throws InvalidCastException if List holds an entry of another type.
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
	/// <summary>
	/// SAP Structure: BAPIRLCOES
	/// </summary>
	[Serializable()]
	public class BAPIRLCOESTable : SAPTable
	{
		/// <summary>
		/// Follows the same pattern as BAPIRETURN1Table, with BAPIRLCOES as both the element type
		/// and the new-row type.
		/// </summary>
		public override Type GetElementType()
		{
			return typeof(BAPIRLCOES);
		}
		public override object CreateNewRow()
		{
			return new BAPIRLCOES();
		}
		public BAPIRLCOES this[int index]
		{
			get
			{
				return ((BAPIRLCOES)List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		/// <summary>
		/// Returns the position List.Add gives the new row.
		/// </summary>
		public int Add(BAPIRLCOES value)
		{
			return List.Add(value);
		}
		public void Insert(int index, BAPIRLCOES value)
		{
			List.Insert(index, value);
		}
		public int IndexOf(BAPIRLCOES value)
		{
			return List.IndexOf(value);
		}
		public bool Contains(BAPIRLCOES value)
		{
			return List.Contains(value);
		}
		public void Remove(BAPIRLCOES value)
		{
			List.Remove(value);
		}
		public void CopyTo(BAPIRLCOES[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
