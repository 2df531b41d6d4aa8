/*
 * Gives SAPTable a collection typed to BAPIEKET rows: the overrides report the row type and build
 * an empty row, and each typed member forwards to the inherited List.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
  [Serializable]
  public class BAPIEKETTable:SAPTable  
  {
    public override  Type  GetElementType()   
    {
      return typeof(BAPIEKET);
    }

    public override  object  CreateNewRow()   
    {
      return new BAPIEKET();
    }		
    #region 類型特定的成員

    public  BAPIEKET this[int index]
    {
      // Because reads are cast, a foreign object placed in List surfaces here as an
      // InvalidCastException.
      get { return (BAPIEKET)this.List[index]; }
      set { this.List[index] = (BAPIEKET)value; } 
    }
    
    
    public  int Add(BAPIEKET value)
    {
      return this.List.Add(value);
    }
    
    public  void Insert(int index, BAPIEKET value)
    {
      this.List.Insert(index, value);
    }
    
    public  int IndexOf(BAPIEKET value)
    {
      // Returns -1 when the row is absent, as the IList contract requires.
      return this.List.IndexOf(value);
    }
    
    public  bool Contains(BAPIEKET value)
    {
      return this.List.Contains(value);
    }
    
    public  void Remove(BAPIEKET value)
    {
      this.List.Remove(value);
    }

    public  void CopyTo(BAPIEKET[] array, int index)
     {
      this.List.CopyTo(array, index);
     }
    #endregion
  }
}
