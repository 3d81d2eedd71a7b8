/*
 * Describes grid toolbar types to a TypeDescriptionContext: the export event payload, the column
 * hiding and pinning toolbar directives, and the toolbar title. Each description class holds
 * settable properties; every setter stores the value and then calls MarkDirty with the property's
 * own name. Each companion Metadata class builds one static string dictionary of type-level and
 * property entries the first time it is needed. Register hands that dictionary and a factory
 * delegate to the context, after EnsureMetadata has marked it seen and registered the metadata of
 * the types its properties point to. The Module classes register any base module before their own
 * metadata.
 */
namespace Infragistics.Win.Description {
    /// <summary>
    /// Metadata for the export event wrapper. Its single property entry, Detail, points at the
    /// detail type registered further down, so registering this type pulls that one in as well.
    /// </summary>
    public class WebGridToolbarExportEventArgsDescriptionMetadata {
        static WebGridToolbarExportEventArgsDescriptionMetadata() {
        }
        /// <summary>
        /// Created and filled on the first EnsureMetadata call and never rebuilt. The same instance
        /// is passed to every context, so a change to it would reach all of them.
        /// </summary>
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Called at the start of Register. It fills the shared dictionary once, returns early if
        /// this context already reports it, and otherwise records it before registering the
        /// dependent types.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The check and the mark both use the dictionary instance as the key. Marking happens
            // before the dependency registration, so a chain of Register calls that leads back to
            // this type finds it already marked and stops here.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            // Needed because the Detail entry at 21 names WebGridToolbarExportEventArgsDetail, and
            // that name has to be known to the context too.
            WebGridToolbarExportEventArgsDetailDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Values follow a "Kind" or "Kind:detail" form. For example,
        /// "String:GridToolbarExportEventArgs" pairs a kind with a text value, while a bare
        /// "Boolean" on a double-underscore key works as a flag with no payload.
        /// </summary>
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridToolbarExportEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridToolbarExportEventArgsDetail";
        }


        /// <summary>
        /// The order matters: metadata and dependencies first, then the factory, then the
        /// dictionary under the same name the factory is keyed by.
        /// </summary>
        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridToolbarExportEventArgs", delegate { return new WebGridToolbarExportEventArgsDescription(); });
            context.Register("WebGridToolbarExportEventArgs", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarExportEventArgsDetailDescription : global::Infragistics.Win.Description.WebBaseEventArgsDetailDescription
    {
        private global::Infragistics.Win.Description.WebGridBaseDirectiveDescription _grid;
        private global::Infragistics.Win.Description.WebBaseExporterDescription _exporter;
        private global::Infragistics.Win.Description.WebExporterOptionsBaseDescription _options;
        private bool _cancel;
        /// <summary>
        /// This string has to match the key used at 136 and 137, or the context would store the
        /// factory and the metadata for this class under a different name from the one the instance
        /// reports.
        /// </summary>
        public override string Type { get { return "WebGridToolbarExportEventArgsDetail"; } }
        public WebGridToolbarExportEventArgsDetailDescription()
        {
        }
        /// <summary>
        /// Static values, not per instance. The alias equals the __qualifiedNameTS value at 121.
        /// </summary>
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "GridToolbarExportEventArgsDetail";
        /// <summary>
        /// The attribute gives the lowercase client name "grid". MarkDirty, in contrast, gets the
        /// C# property name "Grid", which is also the metadata key at 128.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("grid")]
        public global::Infragistics.Win.Description.WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("exporter")]
        public global::Infragistics.Win.Description.WebBaseExporterDescription Exporter
        {
            get
            {
                return _exporter;
            }
            set
            {
                _exporter = value;
                MarkDirty("Exporter");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("options")]
        public global::Infragistics.Win.Description.WebExporterOptionsBaseDescription Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
                MarkDirty("Options");
            }
        }
        /// <summary>
        /// A plain bool, described at 131 as "Boolean". Setting it to the value it already has
        /// still calls MarkDirty.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
    }

    public class WebGridToolbarExportEventArgsDetailDescriptionMetadata {
        static WebGridToolbarExportEventArgsDetailDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Same pattern as the export event wrapper. Here the three types that Grid, Exporter and
        /// Options refer to are registered once this context has marked this dictionary.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            WebGridBaseDirectiveDescriptionMetadata.Register(context);
            WebBaseExporterDescriptionMetadata.Register(context);
            WebExporterOptionsBaseDescriptionMetadata.Register(context);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            // The base detail metadata is copied in first, so the assignments below overwrite any
            // key the base also sets, such as __qualifiedNameTS, and the derived values win.
            global::Infragistics.Win.Description.WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridToolbarExportEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            // Bare "Boolean" values on double-underscore keys act as flags. The keys themselves
            // carry the meaning.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Grid, Exporter and Options are each described as ExportedType plus a registered type
            // name. The types registered in EnsureMetadata are these same three.
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            metadata["Exporter"] = "ExportedType:WebBaseExporter";
            metadata["Options"] = "ExportedType:WebExporterOptionsBase";
            metadata["Cancel"] = "Boolean";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridToolbarExportEventArgsDetail", delegate { return new global::Infragistics.Win.Description.WebGridToolbarExportEventArgsDetailDescription(); });
            context.Register("WebGridToolbarExportEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Adds no properties of its own. Everything beyond Type comes from the column-actions base
    /// description.
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarHidingDescription : global::Infragistics.Win.Description.WebBaseToolbarColumnActionsDirectiveDescription
    {
        public override string Type { get { return "WebGridToolbarHiding"; } }
        public WebGridToolbarHidingDescription()
        {
        }
    }

    public class WebGridToolbarHidingDescriptionMetadata {
        static WebGridToolbarHidingDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            // The base column-actions entries are copied in first. The lines that follow then
            // override or remove some of them.
            global::Infragistics.Win.Description.WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridToolbarHiding";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-hiding";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // This runs after the base fill, so a __skipSuffix flag inherited from the base
            // metadata is dropped for this type only, and the base class's own dictionary is
            // unaffected. If the key is absent, nothing changes.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");

            // Added after the removal, so the type ends up with __manageItemInMarkup set and
            // __skipSuffix absent.
            metadata["__manageItemInMarkup"] = "Boolean";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridToolbarHiding", delegate { return new global::Infragistics.Win.Description.WebGridToolbarHidingDescription(); });
            context.Register("WebGridToolbarHiding", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarHidingDescriptionModule {
        static public void Register(TypeDescriptionContext context) {
            // The base column-actions module is registered before this type's own metadata, so its
            // registrations happen first in the context.
            WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);

            WebGridToolbarHidingDescriptionMetadata.Register(context);
        }
    }

    /// <summary>
    /// Mirrors the hiding toolbar. The only differences are the type name, the qualified name and
    /// the tag name.
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarPinningDescription : global::Infragistics.Win.Description.WebBaseToolbarColumnActionsDirectiveDescription
    {
        public override string Type { get { return "WebGridToolbarPinning"; } }
        public WebGridToolbarPinningDescription()
        {
        }
    }

    public class WebGridToolbarPinningDescriptionMetadata {
        static WebGridToolbarPinningDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            global::Infragistics.Win.Description.WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridToolbarPinning";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-pinning";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // As for hiding, the inherited __skipSuffix flag is removed after the base fill and
            // before __manageItemInMarkup is added.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");

            metadata["__manageItemInMarkup"] = "Boolean";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridToolbarPinning", delegate { return new global::Infragistics.Win.Description.WebGridToolbarPinningDescription(); });
            context.Register("WebGridToolbarPinning", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarPinningDescriptionModule {
        static public void Register(TypeDescriptionContext context) {
            // The base module comes first, the same order as the hiding module.
            WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);

            WebGridToolbarPinningDescriptionMetadata.Register(context);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarTitleDescription : global::Infragistics.Win.Description.WebGridToolbarContentDescription
    {
        /// <summary>
        /// Backing field for Name. It stays null until the setter runs.
        /// </summary>
        private string _name;
        public override string Type { get { return "WebGridToolbarTitle"; } }
        public WebGridToolbarTitleDescription()
        {
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }
    }

    public class WebGridToolbarTitleDescriptionMetadata {
        static WebGridToolbarTitleDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            // The toolbar content base entries come first. The lines below add tag, package and
            // import keys and the Name property.
            global::Infragistics.Win.Description.WebGridToolbarContentDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridToolbarTitle";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-title";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["Name"] = "String";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridToolbarTitle", delegate { return new global::Infragistics.Win.Description.WebGridToolbarTitleDescription(); });
            context.Register("WebGridToolbarTitle", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridToolbarTitleDescriptionModule {
        /// <summary>
        /// Registers only this type's metadata. Unlike the hiding and pinning modules, it calls no
        /// base module here.
        /// </summary>
        static public void Register(TypeDescriptionContext context) {
            WebGridToolbarTitleDescriptionMetadata.Register(context);
        }
    }
}
