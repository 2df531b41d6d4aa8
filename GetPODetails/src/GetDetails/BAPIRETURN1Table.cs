/*
 * Typed SAP table of BAPIRETURN1 rows kept in SAPTable's List; the indexer and list methods cast
 * to and from BAPIRETURN1, and GetElementType and CreateNewRow name that row type to the base
 * class.
 */
namespace GetDetails {
    using SAP.Connector;

    [System.Serializable()]
    public class BAPIRETURN1Table : SAPTable {
        public override System.Type GetElementType() { return typeof(BAPIRETURN1); }
        public override object CreateNewRow() { return new BAPIRETURN1(); }
        /// <summary>
        /// The getter casts, so a row of any other type placed in List throws InvalidCastException
        /// when read.
        /// </summary>
        public BAPIRETURN1 this[int index] {
            get { return ((BAPIRETURN1)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(BAPIRETURN1 value) { return base.List.Add(value); }
        public void Insert(int index, BAPIRETURN1 value) { base.List.Insert(index, value); }
        public int IndexOf(BAPIRETURN1 value) { return base.List.IndexOf(value); }
        public bool Contains(BAPIRETURN1 value) { return base.List.Contains(value); }
        public void Remove(BAPIRETURN1 value) { base.List.Remove(value); }
        public void CopyTo(BAPIRETURN1[] array, int index) { base.List.CopyTo(array, index); }
    }
}
