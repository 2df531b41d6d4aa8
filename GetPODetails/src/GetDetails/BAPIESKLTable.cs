/*
 * Gives a typed table of BAPIESKL rows on top of SAPTable: each member casts to or from BAPIESKL
 * and forwards to the inherited List, so callers handle BAPIESKL instead of object.
 */
namespace GetDetails {
    using System;
    using SAP.Connector;
    
    
    [global::System.SerializableAttribute()]
    public class BAPIESKLTable : SAPTable {
        
        /// <summary>
        /// Reports the row type and pairs with CreateNewRow below; both must name BAPIESKL, or the
        /// rows this table creates would not match the type it reports.
        /// </summary>
        public override Type GetElementType() {
            return typeof(BAPIESKL);
        }
        
        public override object CreateNewRow() {
            return new BAPIESKL();
        }
        
        public BAPIESKL this[int index] {
            get {
                return ((BAPIESKL)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public int Add(BAPIESKL value) {
            return List.Add(value);
        }
        
        public void Insert(int index, BAPIESKL value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(BAPIESKL value) {
            return List.IndexOf(value);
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
