using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane drag starts in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneDragStartEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared table once, then registers dependencies only on this context's first
        /// visit.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneDragStartEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // Makes a repeat call a no-op for this context and ends cyclic registration.
            if (context.HasMetadata(_metadata))
                return;

            // Must come before the dependency call, because a dependency that refers back here
            // would otherwise re-enter without end.
            context.MarkSeen(_metadata);

            // Detail points to the detail description, so that type has to be registered alongside
            // this one.
            WebPaneDragStartEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneDragStartEventArgsDetail";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory lambda creates a fresh description each time it is called.
            context.RegisterDescriptionConstructor("WebPaneDragStartEventArgs", () => new WebPaneDragStartEventArgsDescription());
            context.Register("WebPaneDragStartEventArgs", WebPaneDragStartEventArgsDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Detail payload of the drag-start event: the source pane and the panes being dragged.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneDragStartEventArgsDetailDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneDragStartEventArgsDetail";
            }
        }

        /// <summary>
        /// Marshalled by value under the alias below.
        /// </summary>
        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneDragStartEventArgsDetail";

        WebDockManagerPaneDescription _sourcePane;
        WebContentPaneDescription[] _panes;

        #region Properties

        #region SourcePane
        /// <summary>
        /// Gets/sets the Marshalling of SourcePane
        /// </summary>
        [ClientName("sourcePane")]
        public Infragistics.Win.Description.WebDockManagerPaneDescription SourcePane
        {
            get
            {
                return this._sourcePane;
            }
            set
            {
                this._sourcePane = value;
                this.MarkDirty("SourcePane");
            }
        }
        #endregion // SourcePane

        #region Panes
        /// <summary>
        /// Gets/sets the Marshalling of Panes
        /// </summary>
        [ClientName("panes")]
        public Infragistics.Win.Description.WebContentPaneDescription[] Panes
        {
            get
            {
                return this._panes;
            }
            set
            {
                this._panes = value;
                this.MarkDirty("Panes");
            }
        }
        #endregion // Panes
        #endregion // Properties
    }
}
