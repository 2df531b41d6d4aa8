/*
 * Defines four typed table classes, one for each row type: BAPIADFAX, BAPIADPAG, BAPIADPRT and
 * BAPIADRFC. Each class keeps its rows in the List inherited from SAPTable. Each class reports its
 * row type through GetElementType and builds an empty row through CreateNewRow. The typed members
 * only cast and forward to List. The four classes are identical apart from the row type, so a
 * change to one usually belongs in all four.
 */
namespace UserGetDetails { 
	using System; 
	using System.Collections.Generic;
	
	using SAP.Connector;
	
    /// <summary>
    /// Rows are BAPIADFAX objects, and the class is marked Serializable.
    /// </summary>
    [Serializable()]			    	
	public class BAPIADFAXTable : SAPTable { 
	    /// <summary>
	    /// GetElementType and CreateNewRow must name the same type, or a row made by CreateNewRow
	    /// fails the indexer's cast when it is read back.
	    /// </summary>
	    public override Type GetElementType() {
	        return typeof(BAPIADFAX);
	    }

	    public override object CreateNewRow() {
	        return new BAPIADFAX();
	    }

	    public BAPIADFAX this[int index]  {
	        get {
	            // The cast throws InvalidCastException if a row of another type reached List
	            // through the untyped base; a null entry comes back as null.
	            return ((BAPIADFAX)(List[index]));
	        }
	        set {
	            List[index] = value;
	        }
	    }

	    /// <summary>
	    /// Returns the position List.Add gave the row, for example 0 for the first row of an empty
	    /// table.
	    /// </summary>
	    public int Add(BAPIADFAX value) {
	        return (List.Add(value));
	    }

	    public void Insert(int index, BAPIADFAX value) {
	        List.Insert(index, value);
	    }

	    public int IndexOf(BAPIADFAX value) {
	        return (List.IndexOf(value));
	    }

	    public bool Contains(BAPIADFAX value) {
	        return (List.Contains(value));
	    }

	    public void Remove(BAPIADFAX value) {
	        List.Remove(value);
	    }

	    /// <summary>
	    /// The array needs room for every row, starting at index.
	    /// </summary>
	    public void CopyTo(BAPIADFAX[] array, int index) {
	        List.CopyTo(array, index);
	    }
	}
				
    /// <summary>
    /// The same pattern as BAPIADFAXTable, with BAPIADPAG rows.
    /// </summary>
    [Serializable()]			    	
	public class BAPIADPAGTable : SAPTable { 
	    public override Type GetElementType() {
	        return typeof(BAPIADPAG);
	    }

	    public override object CreateNewRow() {
	        return new BAPIADPAG();
	    }

	    public BAPIADPAG this[int index]  {
	        get {
	            // Casts on read, so a row of another type in List throws here.
	            return ((BAPIADPAG)(List[index]));
	        }
	        set {
	            List[index] = value;
	        }
	    }

	    public int Add(BAPIADPAG value) {
	        return (List.Add(value));
	    }

	    public void Insert(int index, BAPIADPAG value) {
	        List.Insert(index, value);
	    }

	    public int IndexOf(BAPIADPAG value) {
	        return (List.IndexOf(value));
	    }

	    public bool Contains(BAPIADPAG value) {
	        return (List.Contains(value));
	    }

	    public void Remove(BAPIADPAG value) {
	        List.Remove(value);
	    }

	    public void CopyTo(BAPIADPAG[] array, int index) {
	        List.CopyTo(array, index);
	    }
	}
				
    /// <summary>
    /// The same pattern, with BAPIADPRT rows.
    /// </summary>
    [Serializable()]			    	
	public class BAPIADPRTTable : SAPTable { 
	    public override Type GetElementType() {
	        return typeof(BAPIADPRT);
	    }

	    public override object CreateNewRow() {
	        return new BAPIADPRT();
	    }

	    public BAPIADPRT this[int index]  {
	        get {
	            // Casts on read, so a row of another type in List throws here.
	            return ((BAPIADPRT)(List[index]));
	        }
	        set {
	            List[index] = value;
	        }
	    }

	    public int Add(BAPIADPRT value) {
	        return (List.Add(value));
	    }

	    public void Insert(int index, BAPIADPRT value) {
	        List.Insert(index, value);
	    }

	    public int IndexOf(BAPIADPRT value) {
	        return (List.IndexOf(value));
	    }

	    public bool Contains(BAPIADPRT value) {
	        return (List.Contains(value));
	    }

	    public void Remove(BAPIADPRT value) {
	        List.Remove(value);
	    }

	    public void CopyTo(BAPIADPRT[] array, int index) {
	        List.CopyTo(array, index);
	    }
	}
				
    /// <summary>
    /// The same pattern, with BAPIADRFC rows.
    /// </summary>
    [Serializable()]			    	
	public class BAPIADRFCTable : SAPTable { 
	    public override Type GetElementType() {
	        return typeof(BAPIADRFC);
	    }

	    public override object CreateNewRow() {
	        return new BAPIADRFC();
	    }

	    public BAPIADRFC this[int index]  {
	        get {
	            // Casts on read, so a row of another type in List throws here.
	            return ((BAPIADRFC)(List[index]));
	        }
	        set {
	            List[index] = value;
	        }
	    }

	    public int Add(BAPIADRFC value) {
	        return (List.Add(value));
	    }

	    public void Insert(int index, BAPIADRFC value) {
	        List.Insert(index, value);
	    }

	    public int IndexOf(BAPIADRFC value) {
	        return (List.IndexOf(value));
	    }

	    public bool Contains(BAPIADRFC value) {
	        return (List.Contains(value));
	    }

	    public void Remove(BAPIADRFC value) {
	        List.Remove(value);
	    }

	    /// <summary>
	    /// The array needs room for every row, starting at index.
	    /// </summary>
	    public void CopyTo(BAPIADRFC[] array, int index) {
	        List.CopyTo(array, index);
	    }
	}
				
}
