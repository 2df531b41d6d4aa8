/*
 * Collects BAPIPARAM1 rows in an SAPTable. The overrides name the row type and create empty rows,
 * and the typed members hand each call to the inherited List.
 */
using System;
using SAP.Connector;
namespace UserGetDetails { 
#region Table BAPIPARAM1
[Serializable()]
public class
BAPIPARAM1Table: SAPTable {

	public override Type GetElementType() {
		return typeof(BAPIPARAM1);
	}

	public override object CreateNewRow() {
		return new BAPIPARAM1();
	}

	public BAPIPARAM1 this[int index] {
		get {
			return (BAPIPARAM1)List[index];
		}
		set {
			List[index] = value;
		}
	}

	public int Add(BAPIPARAM1 value) {
		return List.Add(value);
	}

	/// <summary>
	/// Shifts the row at index and all rows after it up by one place.
	/// </summary>
	public void Insert(int index, BAPIPARAM1 value) {
		List.Insert(index, value);
	}

	public int IndexOf(BAPIPARAM1 value) {
		return List.IndexOf(value);
	}

	public Boolean Contains(BAPIPARAM1 value) {
		return List.Contains(value);
	}

	public void Remove(BAPIPARAM1 value) {
		List.Remove(value);
	}

	public void CopyTo(BAPIPARAM1[] array, int index) {
		// Copies the rows in list order into array, starting at index; array needs room for every
		// row from that point.
		List.CopyTo(array, index);
	}

}
#endregion
}
