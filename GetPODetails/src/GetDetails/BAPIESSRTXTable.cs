/*
 * Typed wrapper over the connector's SAPTable that holds BAPIESSRTX rows in the GetDetails
 * namespace, so callers read, add and find rows without casting.
 */
namespace GetDetails {
    using SAP.Connector;

    [System.Serializable()]
    public class BAPIESSRTXTable : SAPTable {
        /// <summary>
        /// GetElementType, CreateNewRow and the indexer cast must all name the same row type.
        /// </summary>
        public override System.Type GetElementType() { return typeof(BAPIESSRTX); }
        public override object CreateNewRow() { return new BAPIESSRTX(); }
        public BAPIESSRTX this[int index] {
            get { return ((BAPIESSRTX)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(BAPIESSRTX value) { return base.List.Add(value); }
        public void Insert(int index, BAPIESSRTX value) { base.List.Insert(index, value); }
        public int IndexOf(BAPIESSRTX value) { return base.List.IndexOf(value); }
        public bool Contains(BAPIESSRTX value) { return base.List.Contains(value); }
        public void Remove(BAPIESSRTX value) { base.List.Remove(value); }
        public void CopyTo(BAPIESSRTX[] array, int index) { base.List.CopyTo(array, index); }
    }
}
