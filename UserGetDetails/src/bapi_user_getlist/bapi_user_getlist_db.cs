/*
 * Declares four strongly typed row collections for SAP function tables, one each for BAPIRET2,
 * BAPIUSNAME, BAPIUSSEXP and BAPIUSSRGE rows. Each class derives from SAPTable and uses two
 * overrides to report its row type and build empty rows. Its typed indexer and its add, insert,
 * search, remove and copy members all forward to the inherited List, with a cast on read. The four
 * classes differ only in row type, so a change to one usually belongs in all four.
 */
using System;
using SAP.Connector;


namespace bapi_user_getlist
{
    [Serializable]
    public class BAPIRET2Table : SAPTable
    {

        /// <summary>
        /// Must name the same type that CreateNewRow builds and the indexer casts to, or reads of
        /// created rows fail.
        /// </summary>
        public override System.Type GetElementType()
        {
            return typeof(BAPIRET2);
        }
        
        /// <summary>
        /// Gives code that holds only the base SAPTable type a way to make a correctly typed empty
        /// row.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPIRET2();
        }

       /// <summary>
       /// Hides the base indexer with a typed one, and code holding a SAPTable reference still
       /// reaches the base version. The read cast throws InvalidCastException if a row of another
       /// type was stored through the untyped List.
       /// </summary>
       new public BAPIRET2 this[int index]
        {
            get { return (BAPIRET2) List[index]; }
            set { List[index] = value; }
        }
       /// <summary>
       /// Returns the new row's position, so the first row added to an empty table gets index 0.
       /// </summary>
       public int Add(BAPIRET2 value)
       {
                    return List.Add(value);
       }
       /// <summary>
       /// Rows at index and beyond move up one place, and an index equal to the count appends.
       /// </summary>
       public void Insert(int index, BAPIRET2 value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIRET2 value) 
        {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIRET2 value) 
        {
            return List.Contains(value);
        }
        public void Remove(BAPIRET2 value) 
        {
            List.Remove(value);
        }
         public void CopyTo(BAPIRET2[] array, int index) 
        {
            List.CopyTo(array, index);
        }
    }
}

namespace bapi_user_getlist
{
    [Serializable]
    public class BAPIUSNAMETable : SAPTable
    {

        /// <summary>
        /// Kept in step with CreateNewRow and the indexer cast below.
        /// </summary>
        public override System.Type GetElementType()
        {
            return typeof(BAPIUSNAME);
        }
        
        public override object CreateNewRow()
        {
            return new BAPIUSNAME();
        }

       /// <summary>
       /// Same typed indexer as in BAPIRET2Table, and it casts on read.
       /// </summary>
       new public BAPIUSNAME this[int index]
        {
            get { return (BAPIUSNAME) List[index]; }
            set { List[index] = value; }
        }
       public int Add(BAPIUSNAME value)
       {
                    return List.Add(value);
       }
       public void Insert(int index, BAPIUSNAME value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIUSNAME value) 
        {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIUSNAME value) 
        {
            return List.Contains(value);
        }
        public void Remove(BAPIUSNAME value) 
        {
            List.Remove(value);
        }
         public void CopyTo(BAPIUSNAME[] array, int index) 
        {
            List.CopyTo(array, index);
        }
    }
}

namespace bapi_user_getlist
{
    [Serializable]
    public class BAPIUSSEXPTable : SAPTable
    {

        public override System.Type GetElementType()
        {
            return typeof(BAPIUSSEXP);
        }
        
        /// <summary>
        /// Builds an empty BAPIUSSEXP row for callers that hold only the base type.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPIUSSEXP();
        }

       /// <summary>
       /// A read fails with InvalidCastException if the stored row is not a BAPIUSSEXP.
       /// </summary>
       new public BAPIUSSEXP this[int index]
        {
            get { return (BAPIUSSEXP) List[index]; }
            set { List[index] = value; }
        }
       public int Add(BAPIUSSEXP value)
       {
                    return List.Add(value);
       }
       public void Insert(int index, BAPIUSSEXP value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIUSSEXP value) 
        {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIUSSEXP value) 
        {
            return List.Contains(value);
        }
        public void Remove(BAPIUSSEXP value) 
        {
            List.Remove(value);
        }
         public void CopyTo(BAPIUSSEXP[] array, int index) 
        {
            List.CopyTo(array, index);
        }
    }
}

namespace bapi_user_getlist
{
    [Serializable]
    public class BAPIUSSRGETable : SAPTable
    {

        public override System.Type GetElementType()
        {
            return typeof(BAPIUSSRGE);
        }
        
        /// <summary>
        /// Must agree with GetElementType, which reports BAPIUSSRGE.
        /// </summary>
        public override object CreateNewRow()
        {
            return new BAPIUSSRGE();
        }

       /// <summary>
       /// Hides the base indexer, so only references typed as BAPIUSSRGETable get the cast result.
       /// </summary>
       new public BAPIUSSRGE this[int index]
        {
            get { return (BAPIUSSRGE) List[index]; }
            set { List[index] = value; }
        }
       public int Add(BAPIUSSRGE value)
       {
                    return List.Add(value);
       }
       public void Insert(int index, BAPIUSSRGE value)
        {
            List.Insert(index, value);
        }
        public int IndexOf(BAPIUSSRGE value) 
        {
            return List.IndexOf(value);
        }
        public bool Contains(BAPIUSSRGE value) 
        {
            return List.Contains(value);
        }
        public void Remove(BAPIUSSRGE value) 
        {
            List.Remove(value);
        }
         public void CopyTo(BAPIUSSRGE[] array, int index) 
        {
            List.CopyTo(array, index);
        }
    }
}
