/*
 * Holds BAPIGROUPS rows in an SAPTable and adds a typed indexer and list methods. Writes go
 * straight into the inherited List, and reads cast each stored item back to BAPIGROUPS.
 */
using System;
using SAP.Connector;
namespace UserGetDetails { 
#region Table BAPIGROUPS
[Serializable()]
public class
BAPIGROUPSTable: SAPTable {

	public override Type GetElementType() {
		return typeof(BAPIGROUPS);
	}

	/// <summary>
	/// Supplies a blank BAPIGROUPS row of the type that GetElementType reports.
	/// </summary>
	public override object CreateNewRow() {
		return new BAPIGROUPS();
	}

	public BAPIGROUPS this[int index] {
		get {
			return (BAPIGROUPS)List[index];
		}
		set {
			List[index] = value;
		}
	}

	public int Add(BAPIGROUPS value) {
		return List.Add(value);
	}

	public void Insert(int index, BAPIGROUPS value) {
		List.Insert(index, value);
	}

	public int IndexOf(BAPIGROUPS value) {
		return List.IndexOf(value);
	}

	public Boolean Contains(BAPIGROUPS value) {
		return List.Contains(value);
	}

	/// <summary>
	/// Removes only the first entry equal to value; IndexOf and Contains use the same equality
	/// test.
	/// </summary>
	public void Remove(BAPIGROUPS value) {
		List.Remove(value);
	}

	public void CopyTo(BAPIGROUPS[] array, int index) {
		List.CopyTo(array, index);
	}

}
#endregion
}
