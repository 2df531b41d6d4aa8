/*
 * Wraps the SAPTable list as a collection typed to BAPI_INCINV_GETLIST_HEADER rows. The two
 * overrides tell SAPTable-based code which row type to expect and how to make a blank one. The
 * members below forward to the underlying List with typed signatures.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;
using SapConnector;

namespace EvdaTor.SAPConnector  
{
  /// <summary>
  /// This table lives in EvdaTor.SAPConnector but takes its row type through the SapConnector using,
  /// so the row class must stay in one of those two namespaces.
  /// </summary>
  [Serializable]
  public class BAPI_INCINV_GETLIST_HEADERTable:SAPTable  
  {
    public override  Type  GetElementType()   
    {
      return typeof(BAPI_INCINV_GETLIST_HEADER);
    }

    public override  object  CreateNewRow()   
    {
      return new BAPI_INCINV_GETLIST_HEADER();
    }		
    #region 類型特定的成員

    public  BAPI_INCINV_GETLIST_HEADER this[int index]
    {
      // The cast throws InvalidCastException if List holds an object of another type at that
      // position.
      get { return (BAPI_INCINV_GETLIST_HEADER)this.List[index]; }
      set { this.List[index] = (BAPI_INCINV_GETLIST_HEADER)value; } 
    }
    
    
    public  int Add(BAPI_INCINV_GETLIST_HEADER value)
    {
      // Returns the value List.Add gives back, the position of the added row.
      return this.List.Add(value);
    }
    
    public  void Insert(int index, BAPI_INCINV_GETLIST_HEADER value)
    {
      this.List.Insert(index, value);
    }
    
    public  int IndexOf(BAPI_INCINV_GETLIST_HEADER value)
    {
      return this.List.IndexOf(value);
    }
    
    public  bool Contains(BAPI_INCINV_GETLIST_HEADER value)
    {
      return this.List.Contains(value);
    }
    
    public  void Remove(BAPI_INCINV_GETLIST_HEADER value)
    {
      this.List.Remove(value);
    }

    public  void CopyTo(BAPI_INCINV_GETLIST_HEADER[] array, int index)
     {
      this.List.CopyTo(array, index);
     }
    #endregion
  }
}
