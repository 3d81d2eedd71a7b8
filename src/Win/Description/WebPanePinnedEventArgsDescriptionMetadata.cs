using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when panes are pinned or unpinned in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPanePinnedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Lazy single fill, then a once-per-context guard before registering dependencies.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPanePinnedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // Prevents repeated work and infinite recursion through cyclic references.
            if (context.HasMetadata(_metadata))
                return;

            // Marked before registering dependencies so that back-references return early.
            context.MarkSeen(_metadata);

            // Detail refers to the detail description, which must be described too.
            WebPanePinnedEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PanePinnedEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPanePinnedEventArgsDetail";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registered every time so that the factory is available in each context.
            context.RegisterDescriptionConstructor("WebPanePinnedEventArgs", () => new WebPanePinnedEventArgsDescription());
            context.Register("WebPanePinnedEventArgs", WebPanePinnedEventArgsDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Pin detail: the source pane, the affected panes, the new pinned state and the unpinned
    /// location.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPanePinnedEventArgsDetailDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPanePinnedEventArgsDetail";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PanePinnedEventArgsDetail";

        /// <summary>
        /// SourcePane here is a content pane, unlike the dock-manager pane used in the drag
        /// details.
        /// </summary>
        WebContentPaneDescription _sourcePane;
        WebContentPaneDescription[] _panes;
        bool _newValue;
        /// <summary>
        /// Kept as a plain string; the allowed names are given only in the metadata.
        /// </summary>
        string _location;

        #region Properties

        #region SourcePane
        /// <summary>
        /// Gets/sets the Marshalling of SourcePane
        /// </summary>
        [ClientName("sourcePane")]
        public Infragistics.Win.Description.WebContentPaneDescription SourcePane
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

        #region NewValue
        /// <summary>
        /// Gets/sets the Marshalling of NewValue
        /// </summary>
        [ClientName("newValue")]
        public bool NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                this._newValue = value;
                this.MarkDirty("NewValue");
            }
        }
        #endregion // NewValue

        #region Location
        /// <summary>
        /// Gets/sets the Marshalling of Location
        /// </summary>
        [ClientName("location")]
        public string Location
        {
            get
            {
                return this._location;
            }
            set
            {
                this._location = value;
                this.MarkDirty("Location");
            }
        }
        #endregion // Location
        #endregion // Properties
    }
}
