/*
 * Stores BAPIAGR rows in the connector's SAPTable and adds typed members that pass straight
 * through to the inherited List. Each read casts the stored item back to BAPIAGR.
 */
using System;
using SAP.Connector;
namespace UserGetDetails { 
#region Table BAPIAGR
[Serializable()]
public class
BAPIAGRTable: SAPTable {

	public override Type GetElementType() {
		return typeof(BAPIAGR);
	}

	/// <summary>
	/// Returns a new, empty BAPIAGR on every call, so each row created this way is a separate
	/// object.
	/// </summary>
	public override object CreateNewRow() {
		return new BAPIAGR();
	}

	public BAPIAGR this[int index] {
		get {
			// Throws InvalidCastException if a non-BAPIAGR item was stored through the untyped
			// List.
			return (BAPIAGR)List[index];
		}
		set {
			List[index] = value;
		}
	}

	public int Add(BAPIAGR value) {
		return List.Add(value);
	}

	public void Insert(int index, BAPIAGR value) {
		List.Insert(index, value);
	}

	public int IndexOf(BAPIAGR value) {
		return List.IndexOf(value);
	}

	public Boolean Contains(BAPIAGR value) {
		return List.Contains(value);
	}

	public void Remove(BAPIAGR value) {
		List.Remove(value);
	}

	public void CopyTo(BAPIAGR[] array, int index) {
		List.CopyTo(array, index);
	}

}
#endregion
}
