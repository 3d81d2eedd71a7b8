/*
 * Holds the detail of a pin-column event: a column description, an insert index and a pinned flag.
 * Each setter stores its value and calls MarkDirty with the C# property name, which is also the
 * key in the metadata companion. ClientNameAttribute supplies the camel-case client name.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPinColumnEventArgsDetailDescription : Infragistics.Win.Description.WebBaseEventArgsDetailDescription
    {
        private Infragistics.Win.Description.WebColumnDescription _column;
        /// <summary>
        /// Stored as a double, matching the "Number:double" metadata entry. For example, setting 3
        /// stores 3.0 and marks "InsertAtIndex" dirty.
        /// </summary>
        private double _insertAtIndex;
        /// <summary>
        /// False until IsPinned is assigned, because the constructor sets nothing.
        /// </summary>
        private bool _isPinned;

        /// <summary>
        /// Overrides the base Type so instances report "WebPinColumnEventArgsDetail", the name the
        /// metadata companion registers the factory under.
        /// </summary>
        public override string Type
        {
            get { return "WebPinColumnEventArgsDetail"; }
        }

        public WebPinColumnEventArgsDetailDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "column" ) ]
        public Infragistics.Win.Description.WebColumnDescription Column
        {
            get { return this._column; }
            set
            {
                this._column = value;
                MarkDirty( "Column" );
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
        private static string __marshalByValueAlias = "PinColumnEventArgsDetail";
    }
}
