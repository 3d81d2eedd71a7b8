using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane header is connected in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneHeaderConnectionEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the table lazily once, then registers dependencies only on the first visit in this
        /// context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneHeaderConnectionEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // Seen tables return early, which keeps mutually referring types from recursing.
            if (context.HasMetadata(_metadata))
                return;

            // Marked before the dependency registration below so that cycles end.
            context.MarkSeen(_metadata);

            // Needed because the Detail property refers to the detail description.
            WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneHeaderConnectionEventArgsDetail";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registered on every call so that the factory is present in each context.
            context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgs", () => new WebPaneHeaderConnectionEventArgsDescription());
            context.Register("WebPaneHeaderConnectionEventArgs", WebPaneHeaderConnectionEventArgsDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Detail payload of the header-connection event: the pane and its header element.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderConnectionEventArgsDetailDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgsDetail";
            }
        }

        /// <summary>
        /// Marshalled by value under the alias below.
        /// </summary>
        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderConnectionEventArgsDetail";

        WebContentPaneDescription _pane;
        WebPaneHeaderElementDescription _element;

        #region Properties

        #region Pane
        /// <summary>
        /// Gets/sets the Marshalling of Pane
        /// </summary>
        [ClientName("pane")]
        public Infragistics.Win.Description.WebContentPaneDescription Pane
        {
            get
            {
                return this._pane;
            }
            set
            {
                this._pane = value;
                this.MarkDirty("Pane");
            }
        }
        #endregion // Pane

        #region Element
        /// <summary>
        /// Gets/sets the Marshalling of Element
        /// </summary>
        [ClientName("element")]
        public Infragistics.Win.Description.WebPaneHeaderElementDescription Element
        {
            get
            {
                return this._element;
            }
            set
            {
                this._element = value;
                this.MarkDirty("Element");
            }
        }
        #endregion // Element
        #endregion // Properties
    }
}
