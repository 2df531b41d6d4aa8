/*
 * Typed collection of BAPI_INCINV_VENDOR_RA rows: every member delegates to the inherited List of
 * SAPTable and adds only the element type.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	[Serializable()]
	public class BAPI_INCINV_VENDOR_RATable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPI_INCINV_VENDOR_RA);
		}
		
		/// <summary>
		/// Each call builds a separate empty row, so no two rows share an instance.
		/// </summary>
		public override object CreateNewRow()
		{
			return new BAPI_INCINV_VENDOR_RA();
		}
		
		public BAPI_INCINV_VENDOR_RA this[int index]
		{
			get
			{
				return ((BAPI_INCINV_VENDOR_RA)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		public int Add(BAPI_INCINV_VENDOR_RA value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, BAPI_INCINV_VENDOR_RA value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(BAPI_INCINV_VENDOR_RA value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPI_INCINV_VENDOR_RA value)
		{
			return List.Contains(value);
		}
		
		public void Remove(BAPI_INCINV_VENDOR_RA value)
		{
			List.Remove(value);
		}
		
		/// <summary>
		/// Copies the rows in list order into array, starting at index.
		/// </summary>
		public void CopyTo(BAPI_INCINV_VENDOR_RA[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
