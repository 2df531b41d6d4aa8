/*
 * Exposes the inherited List of SAPTable as a collection typed to IBIPTEXTLN rows, and reports
 * that row type and creates blank rows through the two overrides.
 */
namespace ReadText {
	using System;
	using SAP.Connector;

	[Serializable()]
	public class IBIPTEXTLNTable : SAPTable {
		public override Type GetElementType() {
			return typeof(IBIPTEXTLN);
		}
		
		public override object CreateNewRow() {
			return new IBIPTEXTLN();
		}
		
		/// <summary>
		/// The getter casts, so reading an element of another type stored in List throws
		/// InvalidCastException.
		/// </summary>
		public IBIPTEXTLN this[int index] {
			get {return ((IBIPTEXTLN)(List[index]));}
			set {List[index]=value;}
		}
		
		/// <summary>
		/// Returns the position that List.Add reports for the new row.
		/// </summary>
		public int Add(IBIPTEXTLN value) {
			return List.Add(value);
		}
		
		public void Insert(int index, IBIPTEXTLN value) {
			List.Insert(index,value);
		}
		
		public int IndexOf(IBIPTEXTLN value) {
			return List.IndexOf(value);
		}
		
		public bool Contains(IBIPTEXTLN value) {
			return (List.Contains(value));
		}
		
		public void Remove(IBIPTEXTLN value) {
			List.Remove(value);
		}
		
		public void CopyTo(IBIPTEXTLN[] array, int index) {
			List.CopyTo(array,index);
		}
		

	}
}
