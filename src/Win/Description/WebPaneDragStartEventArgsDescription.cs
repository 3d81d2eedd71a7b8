/*
 * Describes the wrapper for the pane drag-start event arguments in the dock manager. Its only
 * property, Detail, holds the description of the source pane and the panes being dragged, and
 * setting Detail reports the change through MarkDirty.
 */
using Infragistics.Portable.Runtime;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane drag starts in the <code>WebDockManager</code>.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneDragStartEventArgsDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneDragStartEventArgs";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneDragStartEventArgs";

        /// <summary>
        /// Null until Detail is set. The detail object is held by reference, so changes to its own
        /// properties mark that object dirty, not this wrapper.
        /// </summary>
        WebPaneDragStartEventArgsDetailDescription _detail;

        #region Properties

        #region Detail
        /// <summary>
        /// Gets/sets the Marshalling of Detail
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Win.Description.WebPaneDragStartEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        #endregion // Detail
        #endregion // Properties
    }
}
