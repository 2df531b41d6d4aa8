/*
 * Typed SAP table of BAPIESKLC rows: SAPTable keeps them in its List, these members cast so
 * callers work with BAPIESKLC instead of object, and GetElementType and CreateNewRow tell the base
 * class which row type to build.
 */
namespace Create {
    using SAP.Connector;

    [System.Serializable()]
    public class BAPIESKLCTable : SAPTable {
        public override System.Type GetElementType() { return typeof(BAPIESKLC); }
        public override object CreateNewRow() { return new BAPIESKLC(); }
        public BAPIESKLC this[int index] {
            get { return ((BAPIESKLC)(base.List[index])); }
            set { base.List[index] = value; }
        }
        public int Add(BAPIESKLC value) { return base.List.Add(value); }
        public void Insert(int index, BAPIESKLC value) { base.List.Insert(index, value); }
        public int IndexOf(BAPIESKLC value) { return base.List.IndexOf(value); }
        public bool Contains(BAPIESKLC value) { return base.List.Contains(value); }
        public void Remove(BAPIESKLC value) { base.List.Remove(value); }
        public void CopyTo(BAPIESKLC[] array, int index) { base.List.CopyTo(array, index); }
    }
}
