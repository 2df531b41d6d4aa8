using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace ReleaseLineItem
{
	 /// <summary>
	 /// Typed table of BAPIRET2 rows. GetElementType and CreateNewRow tell the base table which row
	 /// class to expect and to build when it is filled.
	 /// </summary>
	 [Serializable]
	 public class BAPIRET2_T : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPIRET2);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPIRET2();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPIRET2 this[int index]
		  {
				get
				{
					 // The cast throws InvalidCastException if a row of another type reached the
					 // untyped base list.
					 return ((BAPIRET2)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPIRET2 value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPIRET2 value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPIRET2 value)
		  {
				// Lookup uses the row type's equality. A separate row with the same field values
				// matches only if that type overrides Equals.
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPIRET2 value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPIRET2 value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPIRET2[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
