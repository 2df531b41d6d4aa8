using System;
using SAP.Connector;
using SapConnector;

namespace SapConnector
{
	 /// <summary>
	 /// Typed table of BAPIEKBES rows. GetElementType and CreateNewRow let the base table know and
	 /// build its row class.
	 /// </summary>
	 [Serializable]
	 public class BAPIEKBESTable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPIEKBES);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPIEKBES();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPIEKBES this[int index]
		  {
				get
				{
					 // Throws InvalidCastException if the untyped base list holds a row of another
					 // type.
					 return ((BAPIEKBES)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPIEKBES value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPIEKBES value)
		  {
				// Index may range from 0 to the row count. Inserting shifts later rows down by
				// one.
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPIEKBES value)
		  {
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPIEKBES value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPIEKBES value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPIEKBES[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
