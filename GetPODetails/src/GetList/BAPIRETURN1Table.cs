/*
 * Wraps SAPTable as a table typed to BAPIRETURN1 rows: the element type and the row factory both
 * name BAPIRETURN1, and the indexer and list methods cast to it and forward to the inherited List.
 */
namespace GetList {
    using System;
    using SAP.Connector;
    
    
    [global::System.SerializableAttribute()]
    public class BAPIRETURN1Table : SAPTable {
        
        public override Type GetElementType() {
            return typeof(BAPIRETURN1);
        }
        
        public override object CreateNewRow() {
            return new BAPIRETURN1();
        }
        
        public BAPIRETURN1 this[int index] {
            get {
                return ((BAPIRETURN1)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the position the inherited List reports for the new row, such as 0 for the first
        /// Add to an empty table.
        /// </summary>
        public int Add(BAPIRETURN1 value) {
            return List.Add(value);
        }
        
        public void Insert(int index, BAPIRETURN1 value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(BAPIRETURN1 value) {
            return List.IndexOf(value);
        }
        
        public bool Contains(BAPIRETURN1 value) {
            return List.Contains(value);
        }
        
        public void Remove(BAPIRETURN1 value) {
            List.Remove(value);
        }
        
        public void CopyTo(BAPIRETURN1[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
