/*
 * Wraps SAPTable as a list of BAPIPARAM rows. Typed accessors forward to the inherited List and
 * cast each item back on read, while the overrides give the row type and make new rows.
 */
using System;
using SAP.Connector;
namespace UserGetDetails { 
#region Table BAPIPARAM
[Serializable()]
public class
BAPIPARAMTable: SAPTable {

	public override Type GetElementType() {
		return typeof(BAPIPARAM);
	}

	public override object CreateNewRow() {
		// Each call gives a new, empty BAPIPARAM object.
		return new BAPIPARAM();
	}

	public BAPIPARAM this[int index] {
		get {
			// Throws InvalidCastException for a stored item that is not a BAPIPARAM.
			return (BAPIPARAM)List[index];
		}
		set {
			List[index] = value;
		}
	}

	public int Add(BAPIPARAM value) {
		return List.Add(value);
	}

	public void Insert(int index, BAPIPARAM value) {
		List.Insert(index, value);
	}

	public int IndexOf(BAPIPARAM value) {
		return List.IndexOf(value);
	}

	public Boolean Contains(BAPIPARAM value) {
		return List.Contains(value);
	}

	public void Remove(BAPIPARAM value) {
		List.Remove(value);
	}

	public void CopyTo(BAPIPARAM[] array, int index) {
		List.CopyTo(array, index);
	}

}
#endregion
}
