/*
 * Typed collection of BAPIESKL rows. It tells the SAPTable base which row type to create and casts
 * stored objects back to BAPIESKL in the indexer, so GetPODetails can hand back its
 * Po_Item_Srv_Accass_Values table with typed rows.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector {
	[Serializable()]
	public class BAPIESKLTable: SAP.Connector.SAPTable {

		public override Type GetElementType() {
			return typeof(BAPIESKL);
		}

		public override object CreateNewRow () {
			return new BAPIESKL ();
		}

		public BAPIESKL this[int index] {
			get {return (BAPIESKL) List[index] ;}
			set {List[index] = value;}
		}

		public int Add(BAPIESKL value) {
			return (List.Add(value)); 
		}

		public void Insert(int index, BAPIESKL value) {
			List.Insert(index, value);
		}

		public int IndexOf(BAPIESKL value) {
			return (List.IndexOf(value));
		}

		public bool Contains(BAPIESKL value) {
			return List.Contains(value); 
		}

		public void Remove(BAPIESKL value) {
			List.Remove(value);
		}

		public void CopyTo(BAPIESKL[] array, int index) {
			List.CopyTo(array, index);
		}

	}
}
