/*
 * Typed wrapper over SAPTable for BAPI_DOC_DRAD_KEYS rows: each member casts to that type or
 * forwards to base.List, and the two overrides name the row type the table creates.
 */
namespace ReadText {
    using SAP.Connector;

    [System.Serializable()]
    public class BAPI_DOC_DRAD_KEYSTable : SAPTable {
        public override System.Type GetElementType() { return typeof(BAPI_DOC_DRAD_KEYS); }
        public override object CreateNewRow() { return new BAPI_DOC_DRAD_KEYS(); }
        /// <summary>
        /// The getter casts, so a row of another type put into List directly throws
        /// InvalidCastException here.
        /// </summary>
        public BAPI_DOC_DRAD_KEYS this[int index] {
            get { return ((BAPI_DOC_DRAD_KEYS)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(BAPI_DOC_DRAD_KEYS value) { return base.List.Add(value); }
        public void Insert(int index, BAPI_DOC_DRAD_KEYS value) { base.List.Insert(index, value); }
        public int IndexOf(BAPI_DOC_DRAD_KEYS value) { return base.List.IndexOf(value); }
        public bool Contains(BAPI_DOC_DRAD_KEYS value) { return base.List.Contains(value); }
        public void Remove(BAPI_DOC_DRAD_KEYS value) { base.List.Remove(value); }
        public void CopyTo(BAPI_DOC_DRAD_KEYS[] array, int index) { base.List.CopyTo(array, index); }
    }
}
