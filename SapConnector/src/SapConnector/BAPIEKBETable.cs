using System;
using SAP.Connector;
using SapConnector;

namespace SapConnector
{
	 /// <summary>
	 /// Typed table of BAPIEKBE rows. The two overrides give the base table the row class to expect
	 /// and to create when it adds rows.
	 /// </summary>
	 [Serializable]
	 public class BAPIEKBETable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPIEKBE);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPIEKBE();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPIEKBE this[int index]
		  {
				get
				{
					 // Throws InvalidCastException if the untyped base list holds a row of another
					 // type.
					 return ((BAPIEKBE)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPIEKBE value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPIEKBE value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPIEKBE value)
		  {
				// Returns -1 when no row is equal to value.
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPIEKBE value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPIEKBE value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPIEKBE[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
