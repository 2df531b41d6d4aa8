/*
 * Describes one field whose codes LookupCache loads from SAP: the field to request, the returned
 * fields that hold the code and the description, and the table and search help to query. It can
 * also hold an optional field and value that a record must match to be kept, and an optional field
 * whose value goes in front of the code in the cache key. The object only stores these strings.
 * The three constructors differ only in how many of them they set, and every property can be
 * changed afterwards.
 */
using System.Linq;

namespace BLayerCommon
{
    public class Lookup
    {
        /// <summary>
        /// Also the key under which LookupCache stores this field's entries. The values USER,
        /// PMTTRMS and CONDTYPE make LookupCache use its dedicated loaders instead of the
        /// search-help request.
        /// </summary>
        private string _InputCodeFieldName;
        private string _OutputCodeFieldName;
        /// <summary>
        /// Name of the returned field whose value becomes the description. Records where it is
        /// empty are not cached.
        /// </summary>
        private string _DescriptionField;
        private string _TableName;
        private string _SearchHelpName;
        /// <summary>
        /// When null or empty, every record is kept. Otherwise a record is kept only if this
        /// field's value equals _FilterValue exactly.
        /// </summary>
        private string _FilterField;
        private string _FilterValue;
        /// <summary>
        /// Starts empty rather than null, so with the shorter constructors the cache key is just
        /// the code: an empty prefix plus "ABC" gives "ABC".
        /// </summary>
        private string _PrefixField = string.Empty;

        /// <summary>
        /// Leaves FilterField and FilterValue null, which turns filtering off, and keeps the empty
        /// prefix.
        /// </summary>
        public Lookup(string inputCodeFieldName, string outputCodeFieldName, string descriptionField, string tableName, string searchHelpName)
        {
            InputCodeFieldName = inputCodeFieldName;
            OutputCodeFieldName = outputCodeFieldName;
            DescriptionField = descriptionField;
            TableName = tableName;
            SearchHelpName = searchHelpName;
        }

        /// <summary>
        /// Sets a filter but keeps the empty prefix.
        /// </summary>
        public Lookup(string inputCodeFieldName, string outputCodeFieldName, string descriptionField, string tableName, string searchHelpName, string filterField, string filterValue)
        {
            InputCodeFieldName = inputCodeFieldName;
            OutputCodeFieldName = outputCodeFieldName;
            DescriptionField = descriptionField;
            TableName = tableName;
            SearchHelpName = searchHelpName;
            FilterField = filterField;
            FilterValue = filterValue;
        }

        /// <summary>
        /// With a prefix field, records with equal codes but different prefix values stay apart in
        /// the cache. For example, prefix "10" and code "ABC" give key "10ABC".
        /// </summary>
        public Lookup(string inputCodeFieldName, string outputCodeFieldName, string descriptionField, string tableName, string searchHelpName, string filterField, string filterValue, string prefixField)
        {
            InputCodeFieldName = inputCodeFieldName;
            OutputCodeFieldName = outputCodeFieldName;
            DescriptionField = descriptionField;
            TableName = tableName;
            SearchHelpName = searchHelpName;
            FilterField = filterField;
            FilterValue = filterValue;
            PrefixField = prefixField;
        }

        public string InputCodeFieldName
        {
            get
            {
                return _InputCodeFieldName;
            }
            set
            {
                _InputCodeFieldName = value;
            }
        }


        public string SearchHelpName
        {
            get
            {
                return _SearchHelpName;
            }
            set
            {
                _SearchHelpName = value;
            }
        }

        public string PrefixField
        {
            get
            {
                return _PrefixField;
            }
            set
            {
                _PrefixField = value;
            }
        }

        public string OutputCodeFieldName
        {
            get
            {
                return _OutputCodeFieldName;
            }
            set
            {
                _OutputCodeFieldName = value;
            }
        }

        public string DescriptionField
        {
            get
            {
                return _DescriptionField;
            }
            set
            {
                _DescriptionField = value;
            }
        }

        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        public string FilterField
        {
            get
            {
                return _FilterField;
            }
            set
            {
                _FilterField = value;
            }
        }

        public string FilterValue
        {
            get
            {
                return _FilterValue;
            }
            set
            {
                _FilterValue = value;
            }
        }


    }
}
