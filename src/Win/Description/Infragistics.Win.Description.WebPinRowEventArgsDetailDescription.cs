/*
 * Holds the detail of a pin-row event, extending the cancelable event-args detail with a row
 * identifier, a row description, an insert index and a pinned flag. Every setter assigns its field
 * and calls MarkDirty with the property's C# name, which matches the key in the metadata
 * companion.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPinRowEventArgsDetailDescription : Infragistics.Win.Description.WebCancelableEventArgsDetailDescription
    {
        /// <summary>
        /// Typed as object and described as "Unknown" in the metadata, so any value can be stored,
        /// including boxed value types. Nothing checks it against Row.
        /// </summary>
        private object _rowID;
        private Infragistics.Win.Description.WebRowTypeDescription _row;
        /// <summary>
        /// A double, per the "Number:double" metadata. An int such as 0 converts implicitly to 0.0
        /// when assigned.
        /// </summary>
        private double _insertAtIndex;
        private bool _isPinned;

        /// <summary>
        /// Overrides the base Type with the exact name the metadata companion registers.
        /// </summary>
        public override string Type
        {
            get { return "WebPinRowEventArgsDetail"; }
        }

        public WebPinRowEventArgsDetailDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "rowID" ) ]
        public object RowID
        {
            get { return this._rowID; }
            set
            {
                this._rowID = value;
                MarkDirty( "RowID" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "row" ) ]
        public Infragistics.Win.Description.WebRowTypeDescription Row
        {
            get { return this._row; }
            set
            {
                this._row = value;
                MarkDirty( "Row" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "insertAtIndex" ) ]
        public double InsertAtIndex
        {
            get { return this._insertAtIndex; }
            set
            {
                this._insertAtIndex = value;
                MarkDirty( "InsertAtIndex" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "isPinned" ) ]
        public bool IsPinned
        {
            get { return this._isPinned; }
            set
            {
                this._isPinned = value;
                MarkDirty( "IsPinned" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PinRowEventArgsDetail";
    }
}
