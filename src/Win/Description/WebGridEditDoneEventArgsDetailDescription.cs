using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the interactive edit mode ending.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// Overrides the base Type, so an instance reports the detail type name and not the base
        /// type name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridEditDoneEventArgsDetail";
            }
        }

        /// <summary>
        /// Stored as an object, because the metadata gives it the type Unknown and any kind of row
        /// id can be passed.
        /// </summary>
        private object _rowID;
        /// <summary>
        /// Gets the row id.
        /// </summary>
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return _rowID;
            }
            set
            {
                _rowID = value;
                MarkDirty("RowID");
            }
        }
        /// <summary>
        /// Also typed as Unknown in the metadata. Its shape depends on the grid's key.
        /// </summary>
        private object _primaryKey;
        /// <summary>
        /// Gets the primary key.
        /// </summary>
        [ClientName("primaryKey")]
        public object PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }
        /// <summary>
        /// This points to a WebGridCellIdentifier, so that type's metadata is registered along with
        /// this one.
        /// </summary>
        private WebGridCellIdentifierDescription _cellID;
        /// <summary>
        /// Gets compound cell id.
        /// </summary>
        [ClientName("cellID")]
        public WebGridCellIdentifierDescription CellID
        {
            get
            {
                return _cellID;
            }
            set
            {
                _cellID = value;
                MarkDirty("CellID");
            }
        }
        /// <summary>
        /// This is the row's data object and has no fixed type.
        /// </summary>
        private object _rowData;
        /// <summary>
        /// Gets the data row.
        /// </summary>
        [ClientName("rowData")]
        public object RowData
        {
            get
            {
                return _rowData;
            }
            set
            {
                _rowData = value;
                MarkDirty("RowData");
            }
        }
        /// <summary>
        /// Together with NewValue, this gives the value before and after the edit. Both can be of
        /// any type.
        /// </summary>
        private object _oldValue;
        /// <summary>
        /// Gets the old cell value.
        /// </summary>
        [ClientName("oldValue")]
        public object OldValue
        {
            get
            {
                return _oldValue;
            }
            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }
        private object _newValue;
        /// <summary>
        /// Gets the new cell value.
        /// </summary>
        [ClientName("newValue")]
        public object NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }
        /// <summary>
        /// The column description is registered as a dependency in the metadata.
        /// </summary>
        private WebColumnDescription _column;
        /// <summary>
        /// Gets the column.
        /// </summary>
        [ClientName("column")]
        public WebColumnDescription Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }
        // Owner (the grid directive that raised the event, a WebGridBaseDirectiveDescription per
        // the metadata) is the base class's object-typed Owner: a second Owner of another type
        // here would give reflection two "Owner" properties.
        /// <summary>
        /// A bool defaults to false until it is set. MarkDirty runs even when the value does not
        /// change.
        /// </summary>
        private bool _isAddRow;
        /// <summary>
        /// Gets whether the edited row is an add row.
        /// </summary>
        [ClientName("isAddRow")]
        public bool IsAddRow
        {
            get
            {
                return _isAddRow;
            }
            set
            {
                _isAddRow = value;
                MarkDirty("IsAddRow");
            }
        }
        /// <summary>
        /// Like IsAddRow, this stays false until it is set, and the setter always marks the
        /// property as dirty.
        /// </summary>
        private bool _valid;
        /// <summary>
        /// Gets if the cell value is valid.
        /// </summary>
        [ClientName("valid")]
        public bool Valid
        {
            get
            {
                return _valid;
            }
            set
            {
                _valid = value;
                MarkDirty("Valid");
            }
        }

        /// <summary>
        /// The alias is the type name without the "Web" prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditDoneEventArgsDetail";

    }
}
