using System;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	 /// <summary>
	 /// Typed table of BAPI_INCINV_ENTRY_DATE_RA rows. GetElementType and CreateNewRow are how the
	 /// base table learns which row class to expect and build.
	 /// </summary>
	 [Serializable]
	 public class BAPI_INCINV_ENTRY_DATE_RATable : SAP.Connector.SAPTable
	 {
		  /// <returns>
		  /// Typed System.Type of a row.
		  /// </returns>
		  public override System.Type GetElementType()
		  {
				return typeof(BAPI_INCINV_ENTRY_DATE_RA);
		  }

		  /// <returns>
		  /// Factory to create new row objects.
		  /// </returns>
		  public override object CreateNewRow()
		  {
				return new BAPI_INCINV_ENTRY_DATE_RA();
		  }

		  /// <summary>
		  /// Strongly typed row access by position.
		  /// </summary>
		  public BAPI_INCINV_ENTRY_DATE_RA this[int index]
		  {
				get
				{
					 // The cast fails with InvalidCastException when a foreign object was placed
					 // in the base list.
					 return ((BAPI_INCINV_ENTRY_DATE_RA)(base.List[index]));
				}
				set
				{
					 base.List[index] = value;
				}
		  }

		  /// <summary>
		  /// Add a new row to the end of the table.
		  /// </summary>
		  public int Add(BAPI_INCINV_ENTRY_DATE_RA value)
		  {
				// Returns the position the new row took in the underlying list.
				return base.List.Add(value);
		  }

		  /// <summary>
		  /// Add a new row at a certain position.
		  /// </summary>
		  public void Insert(int index, BAPI_INCINV_ENTRY_DATE_RA value)
		  {
				base.List.Insert(index, value);
		  }

		  /// <summary>
		  /// Find a row in the table.
		  /// </summary>
		  public int IndexOf(BAPI_INCINV_ENTRY_DATE_RA value)
		  {
				return base.List.IndexOf(value);
		  }

		  /// <summary>
		  /// Check whether a row exists in the table.
		  /// </summary>
		  public bool Contains(BAPI_INCINV_ENTRY_DATE_RA value)
		  {
				return base.List.Contains(value);
		  }

		  /// <summary>
		  /// Remove a row from the table.
		  /// </summary>
		  public void Remove(BAPI_INCINV_ENTRY_DATE_RA value)
		  {
				// Removes only the first row equal to value.
				base.List.Remove(value);
		  }

		  /// <summary>
		  /// Copy rows into an array.
		  /// </summary>
		  public void CopyTo(BAPI_INCINV_ENTRY_DATE_RA[] array, int index)
		  {
				base.List.CopyTo(array, index);
		  }
	 }
}
