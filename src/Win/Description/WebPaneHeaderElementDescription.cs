using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Represents an element in the dock manager pane header.
    /// </summary>
    public class WebPaneHeaderElementDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the table lazily once and registers the drag-service dependency on the first visit
        /// only.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneHeaderElementDescriptionMetadata.FillMetadata(_metadata);
            }

            // Stops repeated or cyclic registration within this context.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Needed for the DragService property.
            WebDragServiceDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderElement";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["DragService"] = "ExportedType:WebDragService";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Factory plus metadata under the key "WebPaneHeaderElement", which matches Type
            // below.
            context.RegisterDescriptionConstructor("WebPaneHeaderElement", () => new WebPaneHeaderElementDescription());
            context.Register("WebPaneHeaderElement", WebPaneHeaderElementDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// A header element exposes its drag service; it is marshalled by value.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderElementDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPaneHeaderElement";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderElement";

        WebDragServiceDescription _dragService;

        #region Properties

        #region DragService
        /// <summary>
        /// Gets/sets the Marshalling of DragService
        /// </summary>
        [ClientName("dragService")]
        public Infragistics.Win.Description.WebDragServiceDescription DragService
        {
            get
            {
                return this._dragService;
            }
            set
            {
                this._dragService = value;
                this.MarkDirty("DragService");
            }
        }
        #endregion // DragService
        #endregion // Properties
    }

    /// <summary>
    /// Module entry point that only forwards to the metadata registration.
    /// </summary>
    [DontObfuscate()]
    public class WebPaneHeaderElementDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebPaneHeaderElementDescriptionMetadata.Register(context);
        }
    }
}
