/*
 * Describes the wrapper for the pane header connection event arguments. Its only property, Detail,
 * holds the connected content pane and the header element description, and setting Detail reports
 * the change to MarkDirty under the name Detail.
 */
using Infragistics.Portable.Runtime;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane header is connected in the <code>WebDockManager</code>.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderConnectionEventArgsDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgs";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderConnectionEventArgs";

        WebPaneHeaderConnectionEventArgsDetailDescription _detail;

        #region Properties

        #region Detail
        /// <summary>
        /// Gets/sets the Marshalling of Detail
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Win.Description.WebPaneHeaderConnectionEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // This name matches the Detail key that the paired metadata class writes in
                // FillMetadata; renaming one without the other breaks the link.
                this.MarkDirty("Detail");
            }
        }
        #endregion // Detail
        #endregion // Properties
    }
}
