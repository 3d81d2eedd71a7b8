using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// <br>Provides API for change management actions of the IgApiGrid.</br>
    /// <br>NOTE: This constraint is experimental.</br>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditingActionsDescription : WebGridActionsBaseDirectiveDescription
    {
        /// <summary>
        /// This value must match the key used in WebGridEditingActionsDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridEditingActions";
            }
        }

        /// <summary>
        /// All four flags are false until they are set. Each setter marks its own property as
        /// dirty.
        /// </summary>
        private bool _addRow;
        /// <summary>
        /// <br>Enables/disables adding new rows.</br>
        /// </summary>
        [ClientName("addRow")]
        public bool AddRow
        {
            get
            {
                return _addRow;
            }
            set
            {
                _addRow = value;
                MarkDirty("AddRow");
            }
        }
        /// <summary>
        /// This allows or prevents editing an existing row.
        /// </summary>
        private bool _editRow;
        /// <summary>
        /// <br>Enables/disables row editing.</br>
        /// </summary>
        [ClientName("editRow")]
        public bool EditRow
        {
            get
            {
                return _editRow;
            }
            set
            {
                _editRow = value;
                MarkDirty("EditRow");
            }
        }
        /// <summary>
        /// This allows or prevents removing rows.
        /// </summary>
        private bool _deleteRow;
        /// <summary>
        /// <br>Enables/disables removing rows.</br>
        /// </summary>
        [ClientName("deleteRow")]
        public bool DeleteRow
        {
            get
            {
                return _deleteRow;
            }
            set
            {
                _deleteRow = value;
                MarkDirty("DeleteRow");
            }
        }
        /// <summary>
        /// The description says this value is reserved. It is still stored and sent like the other
        /// flags.
        /// </summary>
        private bool _addChild;
        /// <summary>
        /// <br>Gets the addChild property which is reserved for future use.</br>
        /// </summary>
        [ClientName("addChild")]
        public bool AddChild
        {
            get
            {
                return _addChild;
            }
            set
            {
                _addChild = value;
                MarkDirty("AddChild");
            }
        }

    }
}
