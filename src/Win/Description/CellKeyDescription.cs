/*
 * Holds a cell address as a plain property bag: a primary key value, the row's item object and a
 * column key string. Each setter stores its value and then passes the property's own name to
 * MarkDirty. CellKeyDescriptionMetadata describes the same three names and registers the
 * constructor under the "CellKey" string that Type returns.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class CellKeyDescription : Description
    {
        /// <summary>
        /// Matches the key that CellKeyDescriptionMetadata registers the constructor and metadata
        /// under, so the two strings must stay identical.
        /// </summary>
        public virtual string Type { get { return "CellKey"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "CellKey";

        public  CellKeyDescription() : base() { }

            
        private PrimaryKeyValueDescription _primaryKey;
        [ClientName("primaryKey")]
        public PrimaryKeyValueDescription PrimaryKey 
        { 

            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
                // MarkDirty runs on every set, even when the new value equals the old one.
                MarkDirty("PrimaryKey");
                
            }
        }

            
        private object _rowItem;
        [ClientName("rowItem")]
        public object RowItem 
        { 

            get
            {
                return _rowItem;
            }
            set
            {
                _rowItem = value;
                MarkDirty("RowItem");
                
            }
        }

            
        private string _columnUniqueKey;
        [ClientName("columnUniqueKey")]
        public string ColumnUniqueKey 
        { 

            get
            {
                return _columnUniqueKey;
            }
            set
            {
                _columnUniqueKey = value;
                MarkDirty("ColumnUniqueKey");
                
            }
        }
    }
}
