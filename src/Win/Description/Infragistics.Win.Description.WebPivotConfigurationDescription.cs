/*
 * Description of a pivot configuration: row and column strategies, arrays of row, column and
 * filter dimensions, an array of values, and pivot keys. Each setter replaces the whole field and
 * marks the C# property name dirty, the same name used as the key in the metadata companion.
 * Arrays are held by reference, so editing the elements of an array after assigning it changes
 * what this object holds with no MarkDirty call. Assign a new array to record a change.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPivotConfigurationDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// RowStrategy and ColumnStrategy share one strategy type, so the same instance can be
        /// assigned to both.
        /// </summary>
        private Infragistics.Win.Description.WebPivotDimensionStrategyDescription _rowStrategy;
        private Infragistics.Win.Description.WebPivotDimensionStrategyDescription _columnStrategy;
        /// <summary>
        /// Rows, Columns and Filters all hold WebPivotDimensionDescription elements; only Values
        /// uses a different element type. All four arrays are null until set, and either null or an
        /// empty array can be assigned.
        /// </summary>
        private Infragistics.Win.Description.WebPivotDimensionDescription[] _rows;
        private Infragistics.Win.Description.WebPivotDimensionDescription[] _columns;
        private Infragistics.Win.Description.WebPivotValueDescription[] _values;
        private Infragistics.Win.Description.WebPivotDimensionDescription[] _filters;
        private Infragistics.Win.Description.WebPivotKeysDescription _pivotKeys;

        public virtual string Type
        {
            get { return "WebPivotConfiguration"; }
        }

        public WebPivotConfigurationDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "rowStrategy" ) ]
        public Infragistics.Win.Description.WebPivotDimensionStrategyDescription RowStrategy
        {
            get { return this._rowStrategy; }
            set
            {
                this._rowStrategy = value;
                MarkDirty( "RowStrategy" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "columnStrategy" ) ]
        public Infragistics.Win.Description.WebPivotDimensionStrategyDescription ColumnStrategy
        {
            get { return this._columnStrategy; }
            set
            {
                this._columnStrategy = value;
                MarkDirty( "ColumnStrategy" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "rows" ) ]
        public Infragistics.Win.Description.WebPivotDimensionDescription[] Rows
        {
            get { return this._rows; }
            set
            {
                // The reference is stored as given. For example, Rows = dims followed by dims[0] =
                // other replaces the first row dimension with no "Rows" dirty mark.
                this._rows = value;
                MarkDirty( "Rows" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "columns" ) ]
        public Infragistics.Win.Description.WebPivotDimensionDescription[] Columns
        {
            get { return this._columns; }
            set
            {
                this._columns = value;
                MarkDirty( "Columns" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "values" ) ]
        public Infragistics.Win.Description.WebPivotValueDescription[] Values
        {
            get { return this._values; }
            set
            {
                this._values = value;
                MarkDirty( "Values" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "filters" ) ]
        public Infragistics.Win.Description.WebPivotDimensionDescription[] Filters
        {
            get { return this._filters; }
            set
            {
                // Filters shares its element type with Rows and Columns, so one dimension
                // description can sit in more than one of these arrays at once.
                this._filters = value;
                MarkDirty( "Filters" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "pivotKeys" ) ]
        public Infragistics.Win.Description.WebPivotKeysDescription PivotKeys
        {
            get { return this._pivotKeys; }
            // Like the other setters, there is no equality check, so reassigning the current value
            // still marks "PivotKeys" dirty.
            set
            {
                this._pivotKeys = value;
                MarkDirty( "PivotKeys" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PivotConfiguration";
    }
}
