/*
 * Description of a pinning configuration with two string settings, Columns and Rows, each marked
 * dirty by name when assigned.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPinningConfigDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// A plain string with no validation. The metadata names "Start;End" for it, but any
        /// string, including null, is stored.
        /// </summary>
        private string _columns;
        /// <summary>
        /// Likewise unchecked against the "Top;Bottom" names in the metadata. Null until set.
        /// </summary>
        private string _rows;

        public virtual string Type
        {
            get { return "WebPinningConfig"; }
        }

        public WebPinningConfigDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "columns" ) ]
        public string Columns
        {
            get { return this._columns; }
            set
            {
                this._columns = value;
                MarkDirty( "Columns" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "rows" ) ]
        public string Rows
        {
            get { return this._rows; }
            set
            {
                this._rows = value;
                MarkDirty( "Rows" );
            }
        }
    }
}
