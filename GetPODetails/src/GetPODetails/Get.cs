/*
 * Two typed row tables for SAP connector calls, one holding BAPIPAREX rows and one holding
 * BAPIRETURN rows. Each derives from SAPTable and passes every read and write through to its
 * inherited List, adding only casts to the row type.
 */
using System;
using SAP.Connector;

namespace GetPODetails {


    [Serializable()]
    public class BAPIPAREXTable : SAPTable {
        /// <summary>
        /// This override and CreateNewRow below must name the same row type, because the base table
        /// uses them to learn about and build rows.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(BAPIPAREX);
        }
        public override object CreateNewRow() {
            return new BAPIPAREX();
        }
        public BAPIPAREX this[int index] {
            get {
                // A row of another type placed in List through the base class makes this cast
                // throw InvalidCastException.
                return ((BAPIPAREX)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        public int Add(BAPIPAREX value) {
            // Gives back the index that List.Add reports, for example 0 for the first row added to
            // an empty table.
            return List.Add(value);
        }
        public void Insert(int index, BAPIPAREX value) {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIPAREX value) {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIPAREX value) {
            return List.Contains(value);
        }
        public void Remove(BAPIPAREX value) {
            List.Remove(value);
        }
        public void CopyTo(BAPIPAREX[] array, int index) {
            List.CopyTo(array, index);
        }

    }

    [Serializable()]
    public class BAPIRETURNTable : SAPTable {
        /// <summary>
        /// This return-row table mirrors the table above, with the same pairing of element type and
        /// created row.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(BAPIRETURN);
        }
        public override object CreateNewRow() {
            return new BAPIRETURN();
        }
        public BAPIRETURN this[int index] {
            get {
                return ((BAPIRETURN)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        public int Add(BAPIRETURN value) {
            return List.Add(value);
        }
        public void Insert(int index, BAPIRETURN value) {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIRETURN value) {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIRETURN value) {
            return List.Contains(value);
        }
        public void Remove(BAPIRETURN value) {
            List.Remove(value);
        }
        public void CopyTo(BAPIRETURN[] array, int index) {
            List.CopyTo(array, index);
        }


    }


}
