/*
 * Three typed tables over SAPTable, for RFC_DB_FLD, RFC_DB_OPT and TAB512 rows, built the same
 * way: GetElementType and CreateNewRow name the row type, and the indexer and list methods cast to
 * it or forward to base.List. Unlike SapConnector.SAPTable<T>, which offers only the indexer and
 * Add, these also carry Insert, IndexOf, Contains, Remove and CopyTo.
 */
namespace SAPConnectorCommon {
    using SAP.Connector;

    [System.Serializable()]
    public class RFC_DB_FLDTable : SAPTable {
        /// <summary>
        /// Both overrides must name the same type as the indexer; otherwise rows built by
        /// CreateNewRow and read through the indexer fail its cast.
        /// </summary>
        public override System.Type GetElementType() { return typeof(RFC_DB_FLD); }
        public override object CreateNewRow() { return new RFC_DB_FLD(); }
        public RFC_DB_FLD this[int index] {
            get { return ((RFC_DB_FLD)(base.List[index])); }
            set { base.List[index] = value; }
        }
        /// <summary>
        /// Returns the position the row was added at, as IList.Add does.
        /// </summary>
        public int Add(RFC_DB_FLD value) { return base.List.Add(value); }
        public void Insert(int index, RFC_DB_FLD value) { base.List.Insert(index, value); }
        public int IndexOf(RFC_DB_FLD value) { return base.List.IndexOf(value); }
        public bool Contains(RFC_DB_FLD value) { return base.List.Contains(value); }
        public void Remove(RFC_DB_FLD value) { base.List.Remove(value); }
        public void CopyTo(RFC_DB_FLD[] array, int index) { base.List.CopyTo(array, index); }
    }

    /// <summary>
    /// Same members as RFC_DB_FLDTable, for RFC_DB_OPT rows.
    /// </summary>
    [System.Serializable()]
    public class RFC_DB_OPTTable : SAPTable {
        public override System.Type GetElementType() { return typeof(RFC_DB_OPT); }
        public override object CreateNewRow() { return new RFC_DB_OPT(); }
        public RFC_DB_OPT this[int index] {
            // Like the other indexers, the getter throws InvalidCastException for a row of another
            // type.
            get { return ((RFC_DB_OPT)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(RFC_DB_OPT value) { return base.List.Add(value); }
        public void Insert(int index, RFC_DB_OPT value) { base.List.Insert(index, value); }
        public int IndexOf(RFC_DB_OPT value) { return base.List.IndexOf(value); }
        public bool Contains(RFC_DB_OPT value) { return base.List.Contains(value); }
        public void Remove(RFC_DB_OPT value) { base.List.Remove(value); }
        public void CopyTo(RFC_DB_OPT[] array, int index) { base.List.CopyTo(array, index); }
    }

    /// <summary>
    /// Same members again, for TAB512 rows.
    /// </summary>
    [System.Serializable()]
    public class TAB512Table : SAPTable {
        public override System.Type GetElementType() { return typeof(TAB512); }
        public override object CreateNewRow() { return new TAB512(); }
        public TAB512 this[int index] {
            get { return ((TAB512)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(TAB512 value) { return base.List.Add(value); }
        public void Insert(int index, TAB512 value) { base.List.Insert(index, value); }
        public int IndexOf(TAB512 value) { return base.List.IndexOf(value); }
        public bool Contains(TAB512 value) { return base.List.Contains(value); }
        public void Remove(TAB512 value) { base.List.Remove(value); }
        public void CopyTo(TAB512[] array, int index) { base.List.CopyTo(array, index); }
    }
}
