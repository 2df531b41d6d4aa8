using System;
using SAP.Connector;
using SapConnector;

namespace SapConnector
{
	 /// <summary>
	 /// Typed table of BAPIEKPO rows. The two overrides tell the base table which row class it
	 /// holds and how to make a new one.
	 /// </summary>
	 [Serializable]
	 public class BAPIEKPOTable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPIEKPO);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPIEKPO();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPIEKPO this[int index]
		  {
				get
				{
					 // Throws InvalidCastException if something other than a BAPIEKPO sits in the
					 // base list.
					 return ((BAPIEKPO)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPIEKPO value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPIEKPO value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPIEKPO value)
		  {
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPIEKPO value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPIEKPO value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPIEKPO[] array, int index)
		  {
				// Throws if array is too small to hold all rows from index on.
				base.List.CopyTo(array, index);
		  }
	 }
}
