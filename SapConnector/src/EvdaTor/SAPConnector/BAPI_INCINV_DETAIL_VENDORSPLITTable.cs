using System;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	 /// <summary>
	 /// Typed table of BAPI_INCINV_DETAIL_VENDORSPLIT rows. The overrides below name the row class
	 /// and create empty rows for the base table.
	 /// </summary>
	 [Serializable]
	 public class BAPI_INCINV_DETAIL_VENDORSPLITTable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPI_INCINV_DETAIL_VENDORSPLIT);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPI_INCINV_DETAIL_VENDORSPLIT();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPI_INCINV_DETAIL_VENDORSPLIT this[int index]
		  {
				get
				{
					 // A row of another type in the base list makes this cast throw
					 // InvalidCastException.
					 return ((BAPI_INCINV_DETAIL_VENDORSPLIT)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPI_INCINV_DETAIL_VENDORSPLIT value)
		  {
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPI_INCINV_DETAIL_VENDORSPLIT value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPI_INCINV_DETAIL_VENDORSPLIT value)
		  {
				// Equality follows the row type's Equals. A copy with the same field values is
				// found only if that type overrides it.
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPI_INCINV_DETAIL_VENDORSPLIT value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPI_INCINV_DETAIL_VENDORSPLIT value)
		  {
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPI_INCINV_DETAIL_VENDORSPLIT[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
