namespace SAPConnectorCommon 
{
    using System;
    using SAP.Connector;
#if false // DDSHIFACE is built from References.cs (this copy is for another connector API)
    /// <summary> 
    /// Custom structure type <c>DDSHIFACE</c>.
    /// </summary>
    [Serializable]
    public class DDSHIFACE : SAPStructure
    {
        /// <summary>Initializes the structure for instance management.</summary>
        public override void Init() 
        {
            // Looks up the field layout by the exact name "DDSHIFACE"; the "FIELD" key used below
            // has to exist in that layout.
            _strucInfo = DictionaryManager.Instance.GetStructure("DDSHIFACE", "");
        }  
        /// <summary>Defines the element type which is used in the list for instance management.</summary>
        /// <returns>Element type</returns>
        public override Type GetElementType()
        {
            return typeof(DDSHIFACE);
        }
        /// <summary><c>FIELD</c> - Screen field name</summary>
        public string Field
        {
            get { return (string)this["FIELD"]; }
            set { this["FIELD"] = (string)value; }
        }
        /// <summary>
        /// Casting method from SAPStructure to DDSHIFACE
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>DDSHIFACE</returns>
        public static explicit operator DDSHIFACE(SAPStructure value) 
        {
            // Builds a new DDSHIFACE and fills it through Clone rather than casting the reference,
            // so a plain SAPStructure can be converted.
            return (DDSHIFACE)Clone(value, new DDSHIFACE());
        }
    }
#endif
    /// <summary>
    /// Casted typed implementation for <c>DDSHIFACE</c> structures.
    /// </summary>    
    [Serializable]
    public class DDSHIFACETable : SAPTable
    {
        /// <summary>Defines the element type for the list type.</summary>
        /// <returns>Element type</returns>
        public override Type GetElementType()
        {
            // Keep in step with CreateNewRow and with the row class's own GetElementType.
            return typeof(DDSHIFACE);
        }
        /// <summary>Public implementation of the interface method to support creation of custom row instances.</summary>
        /// <returns>New generated row instance.</returns>
        public override object CreateNewRow()
        {
            // Must create the same type that GetElementType returns, or the cast in the indexer
            // fails for rows the table creates itself.
            return new DDSHIFACE();
        }
        /// <summary>Index access</summary>
        /// <param name="index">Index in table</param>
        /// <returns>DDSHIFACE</returns>
        public DDSHIFACE this[int index] 
        {
              // Throws InvalidCastException if the underlying list holds a row of any other type.
              get { return (DDSHIFACE)List[index]; }
              set { List[index] = value; }
        }
        /// <summary>Method to add instance to table</summary>
        /// <param name="value">DDSHIFACE</param>
        /// <returns>Index in table</returns>
        public int Add(DDSHIFACE value) 
        {
              return List.Add(value);
        }
        /// <summary>Method to insert instance in table</summary>
        /// <param name="index">Index of table</param>
        /// <param name="value">DDSHIFACE</param>
        public void Insert(int index, DDSHIFACE value) 
        {
              List.Insert(index, value);
        }
        /// <summary>Method to get index of instance</summary>
        /// <param name="value">DDSHIFACE</param>
        /// <returns>Index in table</returns>
        public int IndexOf(DDSHIFACE value) 
        {
              return List.IndexOf(value);
        }
        /// <summary>Method to check existence of intance in table.</summary>
        /// <param name="value">DDSHIFACE</param>
        /// <returns>Check value</returns>
        public bool Contains(DDSHIFACE value) 
        {
              return List.Contains(value);
        }
        /// <summary>Method to remove instance from table.</summary>
        /// <param name="value">DDSHIFACE</param>
        public void Remove(DDSHIFACE value) 
        {
              List.Remove(value);
        }
        /// <summary>Method to copy table in a typed array.</summary>
        /// <param name="array">Target array</param>
        /// <param name="index">Start index</param>
        public void CopyTo(DDSHIFACE[] array, int index) 
        {
              // The array needs room for every row from index onward.
              List.CopyTo(array, index);
        }
    }
}
