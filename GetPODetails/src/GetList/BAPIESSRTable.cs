/*
 * Typed table of BAPIESSR rows for the SAP connector. The two overrides tell the base SAPTable
 * which element type it holds and how to build an empty row. The remaining members wrap the
 * inherited List with BAPIESSR-typed signatures.
 */
using System;
using SAP.Connector;

namespace GetList {
   /// <summary>
   /// BAPIESSR table wrapper class
   /// </summary>
   [Serializable()]
   public class BAPIESSRTable : SAPTable {

      public override Type GetElementType() {
         return typeof(BAPIESSR);
      }

      /// <summary>
      /// Returns a fresh, empty BAPIESSR for the base table to fill.
      /// </summary>
      public override object CreateNewRow() {
         return new BAPIESSR();
      }
      
      public BAPIESSR this[int index] {
         // The cast throws InvalidCastException if the stored item is not a BAPIESSR.
         get { return (BAPIESSR)List[index]; }
         set { List[index] = value; }
      }
      
      /// <summary>
      /// Returns the position the row was added at, as the inherited List reports it.
      /// </summary>
      public int Add(BAPIESSR value) {
         return List.Add(value);
      }
      
      public void Insert(int index, BAPIESSR value) {
         List.Insert(index, value);
      }
      
      public int IndexOf(BAPIESSR value) {
         return List.IndexOf(value);
      }
      
      public bool Contains(BAPIESSR value) {
         return List.Contains(value);
      }
      
      public void Remove(BAPIESSR value) {
         List.Remove(value);
      }
      
      public void CopyTo(BAPIESSR[] array, int index) {
         List.CopyTo(array, index);
      }
      
   }
}
