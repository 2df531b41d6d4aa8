#pragma warning disable 1591

namespace UserGetDetails {
    /// <summary>
    ///Wrapper class for table [BAPIUSEXTIDHEAD]
    ///<para>SAP return tables are wrapped by SAP.Connector.SAPTable classes</para>
    ///</summary>
[System.Serializable()]
public class BAPIUSEXTIDHEADTable : SAP.Connector.SAPTable {
    
    /// <summary>
    /// This Table's element Type.
    /// </summary>
    public override System.Type GetElementType() {
        // Must name the same type that CreateNewRow builds and the typed members cast to, or rows
        // the connector creates will not read back through the indexer.
        return typeof(BAPIUSEXTIDHEAD);
    }
    /// <summary>
    /// Create a new element for the Table.
    /// </summary>
    public override object CreateNewRow() {
        return new BAPIUSEXTIDHEAD();
    }
    /// <summary>
    /// Typed row accessor. Will return a <see cref="BAPIUSEXTIDHEAD"/> Structure
    /// </summary>
    public BAPIUSEXTIDHEAD this[int index]
    {
        // The cast assumes every stored row is a BAPIUSEXTIDHEAD; a row of another type added
        // through the untyped list makes this getter throw InvalidCastException.
        get { return ((BAPIUSEXTIDHEAD)(List[index])); }
        set { List[index] = value; }
    }
        /// <summary>
        /// Add a typed row to the current table.
        /// </summary>
        public int Add(BAPIUSEXTIDHEAD value) {
            // Returns the position the row was stored at, per the IList contract.
            return List.Add(value);
        }
        /// <summary>
        /// Insert a new row at given index.
        /// </summary>
        public void Insert(int index, BAPIUSEXTIDHEAD value) {
           List.Insert(index, value);
        }
        /// <summary>
        /// Get the index for a Typed Row.
        /// </summary>
        public int IndexOf(BAPIUSEXTIDHEAD value) {
            // Returns -1 when the row is absent; matching uses the row type's Equals.
            return List.IndexOf(value);
        }
        /// <summary>
        /// Returns whether a Typed Row is part of this Table.
        /// </summary>
        public bool Contains(BAPIUSEXTIDHEAD value) {
            return List.Contains(value);
        }
        /// <summary>
        /// Remove a given Typed Row from this Table.
        /// </summary>
        public void Remove(BAPIUSEXTIDHEAD value) {
            List.Remove(value);
           
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional Typed array to the specified one-dimensional System.Array starting at the specified destination System.Array index.
        /// </summary>
 public void CopyTo(BAPIUSEXTIDHEAD[] array, int index) {
           // The target array needs room for every row from index onward.
           List.CopyTo(array, index);
        }
}

    
    /// <summary>
    ///Wrapper class for table [BAPIUSEXTIDPART]
    ///<para>SAP return tables are wrapped by SAP.Connector.SAPTable classes</para>
    ///</summary>
[System.Serializable()]
public class BAPIUSEXTIDPARTTable : SAP.Connector.SAPTable {
    
    /// <summary>
    /// This Table's element Type.
    /// </summary>
    public override System.Type GetElementType() {
        // Must match CreateNewRow and the typed casts below, so rows the connector creates read
        // back through the indexer.
        return typeof(BAPIUSEXTIDPART);
    }
    /// <summary>
    /// Create a new element for the Table.
    /// </summary>
    public override object CreateNewRow() {
        return new BAPIUSEXTIDPART();
    }
    /// <summary>
    /// Typed row accessor. Will return a <see cref="BAPIUSEXTIDPART"/> Structure
    /// </summary>
    public BAPIUSEXTIDPART this[int index]
    {
        // Throws InvalidCastException if a row of another type reached the list through its
        // untyped interface.
        get { return ((BAPIUSEXTIDPART)(List[index])); }
        set { List[index] = value; }
    }
        /// <summary>
        /// Add a typed row to the current table.
        /// </summary>
        public int Add(BAPIUSEXTIDPART value) {
            return List.Add(value);
        }
        /// <summary>
        /// Insert a new row at given index.
        /// </summary>
        public void Insert(int index, BAPIUSEXTIDPART value) {
           List.Insert(index, value);
        }
        /// <summary>
        /// Get the index for a Typed Row.
        /// </summary>
        public int IndexOf(BAPIUSEXTIDPART value) {
            // Returns -1 when the row is absent.
            return List.IndexOf(value);
        }
        /// <summary>
        /// Returns whether a Typed Row is part of this Table.
        /// </summary>
        public bool Contains(BAPIUSEXTIDPART value) {
            return List.Contains(value);
        }
        /// <summary>
        /// Remove a given Typed Row from this Table.
        /// </summary>
        public void Remove(BAPIUSEXTIDPART value) {
            List.Remove(value);
           
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional Typed array to the specified one-dimensional System.Array starting at the specified destination System.Array index.
        /// </summary>
 public void CopyTo(BAPIUSEXTIDPART[] array, int index) {
           List.CopyTo(array, index);
        }
}
}

#pragma warning restore 1591
