/*
 * Typed row collection for BAPI_INCINV_PERSON_EXT_RA. GetElementType and CreateNewRow tell the
 * SAPTable base which row type to build, and the remaining members wrap the inherited List with
 * that row type.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector {
	[Serializable()]
	public class BAPI_INCINV_PERSON_EXT_RATable: SAP.Connector.SAPTable {

		public override Type GetElementType() {
			return typeof(BAPI_INCINV_PERSON_EXT_RA);
		}

		public override object CreateNewRow () {
			return new BAPI_INCINV_PERSON_EXT_RA ();
		}

		/// <summary>
		/// The getter casts the stored object, so an element of any other non-null type makes it
		/// throw InvalidCastException.
		/// </summary>
		public BAPI_INCINV_PERSON_EXT_RA this[int index] {
			get {return (BAPI_INCINV_PERSON_EXT_RA) List[index] ;}
			set {List[index] = value;}
		}

		/// <summary>
		/// Returns the index that List.Add assigns to the new row.
		/// </summary>
		public int Add(BAPI_INCINV_PERSON_EXT_RA value) {
			return (List.Add(value)); 
		}

		public void Insert(int index, BAPI_INCINV_PERSON_EXT_RA value) {
			List.Insert(index, value);
		}

		public int IndexOf(BAPI_INCINV_PERSON_EXT_RA value) {
			return (List.IndexOf(value));
		}

		public bool Contains(BAPI_INCINV_PERSON_EXT_RA value) {
			return List.Contains(value); 
		}

		public void Remove(BAPI_INCINV_PERSON_EXT_RA value) {
			List.Remove(value);
		}

		public void CopyTo(BAPI_INCINV_PERSON_EXT_RA[] array, int index) {
			List.CopyTo(array, index);
		}

	}
}
