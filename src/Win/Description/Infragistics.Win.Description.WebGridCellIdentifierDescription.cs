/*
 * Identifies one grid cell through a row ID string, a column ID and a row index. Each is exposed
 * as a property that stores the value and reports its name through MarkDirty. The Type string
 * matches the key the identifier metadata class registers under, and the property names match its
 * metadata keys.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridCellIdentifierDescription : Description
    {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "GridCellIdentifier";

        /// <summary>
        /// These fields keep their defaults (null, 0, 0) until a setter runs. No range check is
        /// made, so a negative column ID or row index is stored as given.
        /// </summary>
        private string _rowID;
        private int _columnID;
        private int _rowIndex;

        public virtual string Type
        {
            get
            {
                return "WebGridCellIdentifier";
            }
        }

        public WebGridCellIdentifierDescription()
        {
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("rowID")]
        public string RowID
        {
            get
            {
                return this._rowID;
            }
            set
            {
                 
                this._rowID = value;

                 
                // Every assignment marks the property, even with an unchanged value.
                MarkDirty("RowID");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("columnID")]
        public int ColumnID
        {
            get
            {
                return this._columnID;
            }
            set
            {
                 
                this._columnID = value;

                 
                MarkDirty("ColumnID");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("rowIndex")]
        public int RowIndex
        {
            get
            {
                return this._rowIndex;
            }
            set
            {
                 
                this._rowIndex = value;

                 
                MarkDirty("RowIndex");
            }
        }
    }
}
