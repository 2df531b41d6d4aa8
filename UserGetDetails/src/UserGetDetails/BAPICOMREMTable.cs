/*
 * Keeps BAPICOMREM rows in an SAPTable. GetElementType and CreateNewRow give the row type and
 * build blank rows, and the other members forward to the inherited List.
 */
using System;
using SAP.Connector;
namespace UserGetDetails { 
#region Table BAPICOMREM
[Serializable()]
public class
BAPICOMREMTable: SAPTable {

	public override Type GetElementType() {
		return typeof(BAPICOMREM);
	}

	public override object CreateNewRow() {
		return new BAPICOMREM();
	}

	public BAPICOMREM this[int index] {
		get {
			// A null entry casts through as null, so callers should check before using it.
			return (BAPICOMREM)List[index];
		}
		set {
			List[index] = value;
		}
	}

	/// <summary>
	/// Returns the position that List.Add gives the new row, which can then be used with the
	/// indexer.
	/// </summary>
	public int Add(BAPICOMREM value) {
		return List.Add(value);
	}

	public void Insert(int index, BAPICOMREM value) {
		List.Insert(index, value);
	}

	public int IndexOf(BAPICOMREM value) {
		return List.IndexOf(value);
	}

	public Boolean Contains(BAPICOMREM value) {
		return List.Contains(value);
	}

	public void Remove(BAPICOMREM value) {
		List.Remove(value);
	}

	public void CopyTo(BAPICOMREM[] array, int index) {
		List.CopyTo(array, index);
	}

}
#endregion
}
