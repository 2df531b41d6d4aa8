// Stand-in for SAP .NET Connector 2.0 (not SAP's product): the structure and table base classes
// of the generated proxies, their attributes and enums. Rows travel to the SAP system stand-in as
// RfcRow keyed by each [RfcField] property's ABAP name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SapSystem;

namespace SAP.Connector
{
    [Serializable]
    public class SAPStructure
    {
        public SAPStructure() { }

        /// <summary>A field's value by property name (any case) or ABAP name.</summary>
        public object this[string name]
        {
            get
            {
                PropertyInfo p = Field(GetType(), name);
                return p == null ? null : p.GetValue(this, null);
            }
        }

        internal static IEnumerable<PropertyInfo> Fields(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(RfcFieldAttribute), true));
        }

        internal static PropertyInfo Field(Type type, string name)
        {
            return Fields(type).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? Fields(type).FirstOrDefault(p => Abap(p) == name);
        }

        private static string Abap(PropertyInfo p)
        {
            return p.GetCustomAttribute<RfcFieldAttribute>(true).AbapName;
        }

        internal RfcRow ToRow()
        {
            var row = new RfcRow();
            foreach (PropertyInfo p in Fields(GetType()))
            {
                object value = p.GetValue(this, null);
                row[Abap(p)] = value is SAPTable ? ((SAPTable)value).ToRows() : value;
            }
            return row;
        }

        internal void Fill(RfcRow row)
        {
            foreach (PropertyInfo p in Fields(GetType()))
            {
                object value = null;
                if (row != null) row.TryGetValue(Abap(p), out value);
                p.SetValue(this, To(value, p.PropertyType), null);
            }
        }

        /// <summary>A value from the SAP system as the given field or parameter type ("" / 0 when not set).</summary>
        internal static object To(object value, Type type)
        {
            if (typeof(SAPStructure).IsAssignableFrom(type))
            {
                var structure = (SAPStructure)Activator.CreateInstance(type);
                structure.Fill(value as RfcRow);
                return structure;
            }
            if (typeof(SAPTable).IsAssignableFrom(type))
            {
                var table = (SAPTable)Activator.CreateInstance(type);
                table.Fill(value as IEnumerable<RfcRow>);
                return table;
            }
            if (value != null && type.IsInstanceOfType(value)) return value;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            if (type == typeof(string)) return text;
            if (type == typeof(byte[]))
                return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(2 * i, 2), 16)).ToArray();
            return text.Trim() == "" ? Activator.CreateInstance(type) : Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A typed table of structures; the generated subclasses add the typed members.</summary>
    [Serializable]
    public abstract class SAPTable : CollectionBase
    {
        public abstract Type GetElementType();

        public abstract object CreateNewRow();

        /// <summary>The index of the first row whose field (property name or ABAP name) equals value, -1 when none.</summary>
        public int FindBy(string fieldName, object value)
        {
            PropertyInfo field = SAPStructure.Field(GetElementType(), fieldName);
            string wanted = Convert.ToString(value, CultureInfo.InvariantCulture);
            for (int i = 0; field != null && i < Count; i++)
                if (Convert.ToString(field.GetValue(List[i], null), CultureInfo.InvariantCulture) == wanted) return i;
            return -1;
        }

        internal List<RfcRow> ToRows()
        {
            return List.Cast<SAPStructure>().Select(row => row.ToRow()).ToList();
        }

        /// <summary>Replaces the rows by the given ones, in place.</summary>
        internal void Fill(IEnumerable<RfcRow> rows)
        {
            Clear();
            foreach (RfcRow row in rows ?? new RfcRow[0])
            {
                var structure = (SAPStructure)CreateNewRow();
                structure.Fill(row);
                List.Add(structure);
            }
        }
    }

    public enum RFCTYPE
    {
        RFCTYPE_CHAR, RFCTYPE_DATE, RFCTYPE_BCD, RFCTYPE_TIME, RFCTYPE_BYTE, RFCTYPE_TABLE, RFCTYPE_NUM,
        RFCTYPE_INT, RFCTYPE_INT1, RFCTYPE_INT2, RFCTYPE_STRUCTURE, RFCTYPE_ITAB
    }

    public enum RFCINOUT { IN, OUT, INOUT, BOTH, IMPORT, EXPORT, RFC_IMPORT, RFC_EXPORT, RFC_TABLES }

    [AttributeUsage(AttributeTargets.Class)]
    public class RfcStructureAttribute : Attribute
    {
        public string AbapName { get; set; }
        public int Length { get; set; }
        public int Length2 { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RfcFieldAttribute : Attribute
    {
        public string AbapName { get; set; }
        public RFCTYPE RfcType { get; set; }
        public int Length { get; set; }
        public int Length2 { get; set; }
        public int Offset { get; set; }
        public int Offset2 { get; set; }
        public int Decimals { get; set; }
        public int ByteOrder { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class RfcParameterAttribute : Attribute
    {
        public string AbapName { get; set; }
        public RFCTYPE RfcType { get; set; }
        public bool Optional { get; set; }
        public RFCINOUT Direction { get; set; }
        public int Length { get; set; }
        public int Length2 { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RfcMethodAttribute : Attribute
    {
        public string AbapName { get; set; }
    }
}
