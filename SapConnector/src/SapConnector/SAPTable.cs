using System;
using SAP.Connector;

namespace SapConnector {
	/// <summary>
	/// Typed table of T rows for the proxies BapiGetItems, GetReleaseInfoPO, GetPRDetails,
	/// ReleasePO and po_reject: the members the generated tables spell out per row type.
	/// </summary>
	[Serializable()]
	public class SAPTable<T> : SAP.Connector.SAPTable where T : SAPStructure, new() {
		public override Type GetElementType() { return typeof(T); }

		public override object CreateNewRow() { return new T(); }

		public T this[int index] { get { return (T)List[index]; } set { List[index] = value; } }

		public int Add(T value) { return List.Add(value); }
	}
}
