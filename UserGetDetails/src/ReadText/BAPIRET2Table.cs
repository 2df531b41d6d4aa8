/*
 * A typed table of BAPIRET2 rows. GetElementType and CreateNewRow name and build the BAPIRET2 row
 * type for the base SAPTable. The indexer and the list methods pass calls through to the base
 * class's untyped List, with rows cast to and from BAPIRET2, so callers work with typed rows.
 */
namespace ReadText {
    using SAP.Connector;

    [System.Serializable()]
    public class BAPIRET2Table : SAPTable {
        public override System.Type GetElementType() { return typeof(BAPIRET2); }
        public override object CreateNewRow() { return new BAPIRET2(); }
        public BAPIRET2 this[int index] {
            get { return ((BAPIRET2)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(BAPIRET2 value) { return base.List.Add(value); }
        public void Insert(int index, BAPIRET2 value) { base.List.Insert(index, value); }
        public int IndexOf(BAPIRET2 value) { return base.List.IndexOf(value); }
        public bool Contains(BAPIRET2 value) { return base.List.Contains(value); }
        public void Remove(BAPIRET2 value) { base.List.Remove(value); }
        public void CopyTo(BAPIRET2[] array, int index) { base.List.CopyTo(array, index); }
    }
}
