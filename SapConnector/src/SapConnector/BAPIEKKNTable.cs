/*
 * Typed collection of BAPIEKKN rows built on SAPTable, shaped like the other table classes: the
 * overrides supply the row type and a fresh empty row, and the rest forwards to List.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
  [Serializable]
  public class BAPIEKKNTable:SAPTable  
  {
    public override  Type  GetElementType()   
    {
      return typeof(BAPIEKKN);
    }

    /// <summary>
    /// Each call returns a new, unpopulated BAPIEKKN, never a shared instance.
    /// </summary>
    public override  object  CreateNewRow()   
    {
      return new BAPIEKKN();
    }		
    #region 類型特定的成員

    public  BAPIEKKN this[int index]
    {
      get { return (BAPIEKKN)this.List[index]; }
      set { this.List[index] = (BAPIEKKN)value; } 
    }
    
    
    public  int Add(BAPIEKKN value)
    {
      return this.List.Add(value);
    }
    
    /// <summary>
    /// Index may equal the current count, which appends the row at the end.
    /// </summary>
    public  void Insert(int index, BAPIEKKN value)
    {
      this.List.Insert(index, value);
    }
    
    public  int IndexOf(BAPIEKKN value)
    {
      return this.List.IndexOf(value);
    }
    
    public  bool Contains(BAPIEKKN value)
    {
      return this.List.Contains(value);
    }
    
    public  void Remove(BAPIEKKN value)
    {
      this.List.Remove(value);
    }

    public  void CopyTo(BAPIEKKN[] array, int index)
     {
      this.List.CopyTo(array, index);
     }
    #endregion
  }
}
