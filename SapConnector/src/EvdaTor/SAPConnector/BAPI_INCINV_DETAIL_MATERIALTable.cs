/*
 * Typed collection of BAPI_INCINV_DETAIL_MATERIAL rows over SAPTable. The two overrides give the
 * row type and a blank row, and the other members wrap the inherited untyped List with that
 * element type.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	[Serializable()]
	public class BAPI_INCINV_DETAIL_MATERIALTable : SAPTable
	{
		public override Type GetElementType()
		{
			return typeof(BAPI_INCINV_DETAIL_MATERIAL);
		}
		
		public override object CreateNewRow()
		{
			return new BAPI_INCINV_DETAIL_MATERIAL();
		}
		
		public BAPI_INCINV_DETAIL_MATERIAL this[int index]
		{
			get
			{
				return ((BAPI_INCINV_DETAIL_MATERIAL)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		/// <summary>
		/// Returns the index that List.Add reports for the appended row.
		/// </summary>
		public int Add(BAPI_INCINV_DETAIL_MATERIAL value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, BAPI_INCINV_DETAIL_MATERIAL value)
		{
			List.Insert(index, value);
		}
		
		/// <summary>
		/// Gives -1 when the row is not in the list.
		/// </summary>
		public int IndexOf(BAPI_INCINV_DETAIL_MATERIAL value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPI_INCINV_DETAIL_MATERIAL value)
		{
			return List.Contains(value);
		}
		
		public void Remove(BAPI_INCINV_DETAIL_MATERIAL value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(BAPI_INCINV_DETAIL_MATERIAL[] array, int index)
		{
			List.CopyTo(array, index);
		}
	}
}
