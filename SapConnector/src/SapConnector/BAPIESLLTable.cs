/*
 * Typed collection of BAPIESLL rows built on SAPTable, where every member forwards to the base
 * List and the indexer casts each stored item back to BAPIESLL.
 */
using System;
using System.Collections.Generic;
using SAP.Connector;
using System.Xml.Serialization;

namespace SapConnector
{
    [System.SerializableAttribute()]
    public class BAPIESLLTable : SAP.Connector.SAPTable
    {
        
        /// <summary>
        ///Get structure type</summary>
        public override System.Type GetElementType() {
            return typeof(BAPIESLL);
        }
        
        /// <summary>
        ///Create new row</summary>
        public override object CreateNewRow() {
            return new BAPIESLL();
        }
        
        public BAPIESLL this[int index] {
            get {
                return ((BAPIESLL)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the index where List.Add placed the row.
        /// </summary>
        public int Add(BAPIESLL value) {
            return List.Add(value);
        }
        
        public void Insert(int index, BAPIESLL value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(BAPIESLL value) {
            return List.IndexOf(value);
        }
        
        public bool Contains(BAPIESLL value) {
            return List.Contains(value);
        }
        
        public void Remove(BAPIESLL value) {
            List.Remove(value);
        }
        
        public void CopyTo(BAPIESLL[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
