/*
 * Typed wrapper over SAPTable for BAPIEKKOTX rows. GetElementType and CreateNewRow tell generic
 * table code what a row is, and the remaining members narrow the inherited List to that type.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
  [Serializable]
  public class BAPIEKKOTXTable:SAPTable  
  {
    public override  Type  GetElementType()   
    {
      return typeof(BAPIEKKOTX);
    }

    public override  object  CreateNewRow()   
    {
      return new BAPIEKKOTX();
    }		
    #region 類型特定的成員

    public  BAPIEKKOTX this[int index]
    {
      get { return (BAPIEKKOTX)this.List[index]; }
      set { this.List[index] = (BAPIEKKOTX)value; } 
    }
    
    
    public  int Add(BAPIEKKOTX value)
    {
      return this.List.Add(value);
    }
    
    public  void Insert(int index, BAPIEKKOTX value)
    {
      this.List.Insert(index, value);
    }
    
    public  int IndexOf(BAPIEKKOTX value)
    {
      return this.List.IndexOf(value);
    }
    
    public  bool Contains(BAPIEKKOTX value)
    {
      return this.List.Contains(value);
    }
    
    public  void Remove(BAPIEKKOTX value)
    {
      this.List.Remove(value);
    }

    /// <summary>
    /// Copies every row into array from position index onward, so the array needs room for all of
    /// them after that point.
    /// </summary>
    public  void CopyTo(BAPIEKKOTX[] array, int index)
     {
      this.List.CopyTo(array, index);
     }
    #endregion
  }
}
