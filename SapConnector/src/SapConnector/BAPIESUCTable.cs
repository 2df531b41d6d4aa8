/*
 * Typed collection of BAPIESUC rows that wraps SAPTable's untyped List, so callers read and write
 * BAPIESUC directly.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
	[Serializable()]
	public class BAPIESUCTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPIESUC);
		}
		
		/// <summary>
		/// Returns a fresh BAPIESUC whose strings are null and whose Limit and Act_Value are 0.
		/// </summary>
		public override object CreateNewRow()
		{
			return new BAPIESUC();
		}
		
		/// <summary>
		/// An index outside 0 to Count-1 makes List throw; the getter casts the stored object back
		/// to BAPIESUC.
		/// </summary>
		public BAPIESUC this[int index]
		{
			get
			{
				return ((BAPIESUC)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		public int Add(BAPIESUC value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, BAPIESUC value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(BAPIESUC value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPIESUC value)
		{
			return List.Contains(value);
		}
		
		public void Remove(BAPIESUC value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(BAPIESUC[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
