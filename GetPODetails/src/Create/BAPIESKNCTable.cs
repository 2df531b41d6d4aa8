/*
 * Wraps the SAPTable base list so callers read and write BAPIESKNC rows by type rather than
 * casting plain objects.
 */
namespace Create {
    using SAP.Connector;
    
    /// <summary>
    /// A typed collection of BAPIESKNC elements.
    /// </summary>
    [System.Serializable()]
    public class BAPIESKNCTable : SAPTable {
        /// <summary>
        /// Both overrides give the SAPTable base BAPIESKNC as this table's row type.
        /// </summary>
        public override System.Type GetElementType() { return typeof(BAPIESKNC); }
        public override object CreateNewRow() { return new BAPIESKNC(); }
		public BAPIESKNC this[int index] {
			// The cast throws InvalidCastException if the stored element is not a BAPIESKNC.
			get	{ return ((BAPIESKNC)(base.List[index])); }
			set { base.List[index] = value; }
		}
		
		/// <summary>
		/// Returns the position the underlying list gave the added row.
		/// </summary>
		public int Add(BAPIESKNC value) { return base.List.Add(value); }
		public void Insert(int index, BAPIESKNC value) { base.List.Insert(index, value); }
		public int IndexOf(BAPIESKNC value) { return base.List.IndexOf(value); }
		public bool Contains(BAPIESKNC value) { return base.List.Contains(value); }
		public void Remove(BAPIESKNC value) { base.List.Remove(value); }
		
		public void CopyTo(BAPIESKNC[] array, int index) {
			base.List.CopyTo(array, index);
		}
    }
}
