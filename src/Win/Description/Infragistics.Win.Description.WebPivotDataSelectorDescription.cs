/*
 * Description of a pivot data selector: four flags for whether the columns, rows, filters and
 * values sections are expanded, plus a string reference to a grid. Each setter stores its value
 * and marks the C# property name dirty.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPivotDataSelectorDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// All four flags start false because the constructor sets nothing, so a new instance
        /// describes every section as not expanded until set.
        /// </summary>
        private bool _columnsExpanded;
        private bool _rowsExpanded;
        private bool _filtersExpanded;
        private bool _valuesExpanded;
        /// <summary>
        /// A plain string with no lookup or check. Null until GridRef is set.
        /// </summary>
        private string _gridRef;

        public virtual string Type
        {
            get { return "WebPivotDataSelector"; }
        }

        public WebPivotDataSelectorDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "columnsExpanded" ) ]
        public bool ColumnsExpanded
        {
            get { return this._columnsExpanded; }
            set
            {
                // No comparison is made, so setting true and then false produces two MarkDirty
                // calls for "ColumnsExpanded".
                this._columnsExpanded = value;
                MarkDirty( "ColumnsExpanded" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "rowsExpanded" ) ]
        public bool RowsExpanded
        {
            get { return this._rowsExpanded; }
            set
            {
                this._rowsExpanded = value;
                MarkDirty( "RowsExpanded" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "filtersExpanded" ) ]
        public bool FiltersExpanded
        {
            get { return this._filtersExpanded; }
            set
            {
                this._filtersExpanded = value;
                MarkDirty( "FiltersExpanded" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "valuesExpanded" ) ]
        public bool ValuesExpanded
        {
            get { return this._valuesExpanded; }
            set
            {
                this._valuesExpanded = value;
                MarkDirty( "ValuesExpanded" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "gridRef" ) ]
        public string GridRef
        {
            get { return this._gridRef; }
            // Marks "GridRef" dirty on every assignment, even when the new string equals the old
            // one.
            set
            {
                this._gridRef = value;
                MarkDirty( "GridRef" );
            }
        }
    }
}
