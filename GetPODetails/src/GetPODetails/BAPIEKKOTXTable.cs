/*
 * Presents the base SAPTable's list as a typed table of BAPIEKKOTX rows: the two overrides report
 * and create that row type, and the other members forward to base.List, adding only a cast or a
 * typed parameter.
 */
using System;
using SAP.Connector;
using GetPODetails;

namespace GetPODetails {
  
  
  [System.SerializableAttribute()]
  public class BAPIEKKOTXTable : global::SAP.Connector.SAPTable {
    
    /// <summary>
    /// These two overrides give the base SAPTable its row type and a way to make a new, empty
    /// BAPIEKKOTX row.
    /// </summary>
    public override System.Type GetElementType() {
      return typeof(global::GetPODetails.BAPIEKKOTX);
    }
    
    public override object CreateNewRow() {
      return new global::GetPODetails.BAPIEKKOTX();
    }
    
    public global::GetPODetails.BAPIEKKOTX this[int index] {
      get {
        // The cast throws InvalidCastException if the stored element is of another type, while a
        // null element is returned as null.
        return ((global::GetPODetails.BAPIEKKOTX)(base.List[index]));
      }
      set {
        base.List[index] = value;
      }
    }
    
    /// <summary>
    /// Returns the position that base.List.Add gives the new row.
    /// </summary>
    public int Add(global::GetPODetails.BAPIEKKOTX value) {
      return base.List.Add(value);
    }
    
    public void Insert(int index, global::GetPODetails.BAPIEKKOTX value) {
      base.List.Insert(index, value);
    }
    
    public int IndexOf(global::GetPODetails.BAPIEKKOTX value) {
      return base.List.IndexOf(value);
    }
    
    public bool Contains(global::GetPODetails.BAPIEKKOTX value) {
      return base.List.Contains(value);
    }
    
    public void Remove(global::GetPODetails.BAPIEKKOTX value) {
      base.List.Remove(value);
    }
    
    public void CopyTo(global::GetPODetails.BAPIEKKOTX[] array, int index) {
      base.List.CopyTo(array, index);
    }
  }
}
