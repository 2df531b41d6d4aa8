using System;
using SAP.Connector;
using SapConnector;

namespace SapConnector
{
	 /// <summary>
	 /// Typed table of BAPIEKES confirmation rows. The overrides give the base table the row class
	 /// to expect and create.
	 /// </summary>
	 [Serializable]
	 public class BAPIEKESTable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPIEKES);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPIEKES();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPIEKES this[int index]
		  {
				get
				{
					 // The cast throws InvalidCastException for any row that is not a BAPIEKES.
					 return ((BAPIEKES)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPIEKES value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPIEKES value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPIEKES value)
		  {
				// Returns -1 when no row equals value. Equality is the row type's Equals.
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPIEKES value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPIEKES value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPIEKES[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
