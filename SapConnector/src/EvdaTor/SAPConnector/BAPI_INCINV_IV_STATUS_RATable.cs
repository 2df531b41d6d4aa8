/*
 * Typed row collection for BAPI_INCINV_IV_STATUS_RA rows. The two overrides tell the SAPTable base
 * which row type it holds and how to create an empty row. The other members wrap base.List and
 * cast to or from that row type.
 */
namespace EvdaTor.SAPConnector
{

	using SAP.Connector;
	using System;
	using System.Xml.Serialization;

	[Serializable]
	public class BAPI_INCINV_IV_STATUS_RATable : SAPTable
	{


		public override Type GetElementType()
		{
			return typeof(BAPI_INCINV_IV_STATUS_RA);
		}

		public override object CreateNewRow()
		{
			return new BAPI_INCINV_IV_STATUS_RA();
		}

		public BAPI_INCINV_IV_STATUS_RA this[int index]
		{
			get
			{
				// The cast assumes every entry in base.List is a BAPI_INCINV_IV_STATUS_RA.
				return ((BAPI_INCINV_IV_STATUS_RA)(base.List[index]));
			}
			set
			{
				base.List[index] = value;

			}

		}

		/// <summary>
		/// Returns the index that base.List.Add reports for the new row.
		/// </summary>
		public int Add(BAPI_INCINV_IV_STATUS_RA value)
		{
			return base.List.Add(value);
		}

		public void Insert(int index, BAPI_INCINV_IV_STATUS_RA value)
		{
			base.List.Insert(index, value);
		}

		public int IndexOf(BAPI_INCINV_IV_STATUS_RA value)
		{
			return base.List.IndexOf(value);
		}

		public bool Contains(BAPI_INCINV_IV_STATUS_RA value)
		{
			return base.List.Contains(value);
		}

		public void Remove(BAPI_INCINV_IV_STATUS_RA value)
		{
			base.List.Remove(value);
		}

		public void CopyTo(BAPI_INCINV_IV_STATUS_RA[] array, int index)
		{
			base.List.CopyTo(array, index);
		}

	}

}
