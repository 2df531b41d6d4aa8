namespace SAPConnectorCommon 
{
    using System;
    using SAP.Connector;
#if false // DDSHRETVAL is built from References.cs (this copy is for another connector API)
    /// <summary> 
    /// Custom structure type <c>DDSHRETVAL</c>.
    /// </summary>
    [Serializable]
    public class DDSHRETVAL : SAPStructure
    {
        /// <summary>Initializes the structure for instance management.</summary>
        public override void Init() 
        {
            // Looks up the layout by the exact name "DDSHRETVAL"; every key read or written by the
            // properties below has to exist in it.
            _strucInfo = DictionaryManager.Instance.GetStructure("DDSHRETVAL", "");
        }  
        /// <summary>Defines the element type which is used in the list for instance management.</summary>
        /// <returns>Element type</returns>
        public override Type GetElementType()
        {
            return typeof(DDSHRETVAL);
        }
        /// <summary><c>TABNAME</c> - Name of table containing the search field</summary>
        public string Tabname
        {
            // Property names are the keys in mixed case; only the string key decides which field
            // is read or written, so keep it spelled exactly as in the layout.
            get { return (string)this["TABNAME"]; }
            set { this["TABNAME"] = (string)value; }
        }
        /// <summary><c>FIELDNAME</c> - Field name of search help field</summary>
        public string Fieldname
        {
            get { return (string)this["FIELDNAME"]; }
            set { this["FIELDNAME"] = (string)value; }
        }
        /// <summary><c>SEARCHHELP</c> - Field name of search help for search help (.INCLUDE) field</summary>
        public string Searchhelp
        {
            get { return (string)this["SEARCHHELP"]; }
            set { this["SEARCHHELP"] = (string)value; }
        }
        /// <summary><c>SEARCHHLPPARAM</c> - Search help parameter name</summary>
        public string Searchhlpparam
        {
            get { return (string)this["SEARCHHLPPARAM"]; }
            set { this["SEARCHHLPPARAM"] = (string)value; }
        }
        /// <summary><c>RETFIELD</c> - Return value field name</summary>
        public string Retfield
        {
            get { return (string)this["RETFIELD"]; }
            set { this["RETFIELD"] = (string)value; }
        }
        /// <summary><c>SRCHHLPVAL</c> - Search help parameter value</summary>
        public string Srchhlpval
        {
            get { return (string)this["SRCHHLPVAL"]; }
            set { this["SRCHHLPVAL"] = (string)value; }
        }
        /// <summary>
        /// Casting method from SAPStructure to DDSHRETVAL
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>DDSHRETVAL</returns>
        public static explicit operator DDSHRETVAL(SAPStructure value) 
        {
            // Creates a new DDSHRETVAL and fills it through Clone instead of casting the
            // reference, so a plain SAPStructure can be converted.
            return (DDSHRETVAL)Clone(value, new DDSHRETVAL());
        }
    }
#endif
    /// <summary>
    /// Casted typed implementation for <c>DDSHRETVAL</c> structures.
    /// </summary>    
    public class DDSHRETVALTable : SAPTable
    {
        /// <summary>Defines the element type for the list type.</summary>
        /// <returns>Element type</returns>
        public override Type GetElementType()
        {
            // Must match the type CreateNewRow returns and the row class's own GetElementType.
            return typeof(DDSHRETVAL);
        }
        /// <summary>Public implementation of the interface method to support creation of custom row instances.</summary>
        /// <returns>New generated row instance.</returns>
        public override object CreateNewRow()
        {
            // If this created any other type, the cast in the indexer would fail for rows the
            // table builds itself.
            return new DDSHRETVAL();
        }
        /// <summary>Index access</summary>
        /// <param name="index">Index in table</param>
        /// <returns>DDSHRETVAL</returns>
        public DDSHRETVAL this[int index] 
        {
              // Throws InvalidCastException when the stored row is not a DDSHRETVAL.
              get { return (DDSHRETVAL)List[index]; }
              set { List[index] = value; }
        }
        /// <summary>Method to add instance to table</summary>
        /// <param name="value">DDSHRETVAL</param>
        /// <returns>Index in table</returns>
        public int Add(DDSHRETVAL value) 
        {
              return List.Add(value);
        }
        /// <summary>Method to insert instance in table</summary>
        /// <param name="index">Index of table</param>
        /// <param name="value">DDSHRETVAL</param>
        public void Insert(int index, DDSHRETVAL value) 
        {
              List.Insert(index, value);
        }
        /// <summary>Method to get index of instance</summary>
        /// <param name="value">DDSHRETVAL</param>
        /// <returns>Index in table</returns>
        public int IndexOf(DDSHRETVAL value) 
        {
              return List.IndexOf(value);
        }
        /// <summary>Method to check existence of intance in table.</summary>
        /// <param name="value">DDSHRETVAL</param>
        /// <returns>Check value</returns>
        public bool Contains(DDSHRETVAL value) 
        {
              return List.Contains(value);
        }
        /// <summary>Method to remove instance from table.</summary>
        /// <param name="value">DDSHRETVAL</param>
        public void Remove(DDSHRETVAL value) 
        {
              List.Remove(value);
        }
        /// <summary>Method to copy table in a typed array.</summary>
        /// <param name="array">Target array</param>
        /// <param name="index">Start index</param>
        public void CopyTo(DDSHRETVAL[] array, int index) 
        {
              // The array needs room for all rows starting at index.
              List.CopyTo(array, index);
        }
    }
}
