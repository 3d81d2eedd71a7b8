/*
 * Describes the grid exporter event in two parallel forms, ExporterEvent and ExporterEventDetail,
 * plus an event-args type that wraps the detail form. Both event forms carry the same four
 * properties: exporter, options, grid and a Cancel flag. Their metadata dictionaries hold the same
 * keys and values apart from __qualifiedNameTS. Each metadata class builds its static dictionary
 * once, marks it seen in the context, and registers the exporter, options and grid types it
 * references. Only then are its own factory and dictionary registered. Registering the event-args
 * type therefore pulls in the detail type and, through it, the three referenced types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Metadata for WebExporterEvent. Unlike the detail form, its description class declares no
    /// by-value marshalling fields.
    /// </summary>
    public class WebExporterEventDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The three dependency registrations run only the first time this context sees the
            // dictionary. Later calls return early, and Register then only re-registers the
            // factory and the dictionary.
            context.MarkSeen(_metadata);
            WebBaseExporterDescriptionMetadata.Register(context);
            WebExporterOptionsBaseDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }

        /// <summary>
        /// Keys prefixed with two underscores carry type-level settings such as the package name
        /// and import paths. The last four keys name the description's properties, and the
        /// ExportedType values refer by name to other registered description types.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExporterEvent";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Exporter"] = "ExportedType:WebBaseExporter";
            metadata["Options"] = "ExportedType:WebExporterOptionsBase";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            // Cancel is the only primitive property. The other three refer to the description
            // types registered in EnsureMetadata.
            metadata["Cancel"] = "Boolean";
        
        }

        /// <summary>
        /// Registers a factory producing a new WebExporterEventDescription on each call, then the
        /// shared dictionary, both under WebExporterEvent. That name must match the Type property
        /// of the description.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExporterEvent", () =>
                {
                    return new WebExporterEventDescription();
                });

            context.Register("WebExporterEvent", _metadata);

        }

    }

    /// <summary>
    /// Property bag for an exporter event. Each setter stores the value and passes the property
    /// name, which equals its metadata key, to MarkDirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExporterEventDescription : Infragistics.Win.Description.Description
    {
        public WebExporterEventDescription() 
        {
        }

        [ClientName("exporter")]
        public WebBaseExporterDescription Exporter
        {
            get { return _exporter; }
            set
            {
                this._exporter = value;
                MarkDirty("Exporter");
            }
        }

        [ClientName("options")]
        public WebExporterOptionsBaseDescription Options
        {
            get { return _options; }
            set
            {
                this._options = value;
                MarkDirty("Options");
            }
        }

        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get { return _grid; }
            set
            {
                this._grid = value;
                MarkDirty("Grid");
            }
        }

        /// <summary>
        /// Cancel is false until set. Like the other setters, it marks the property dirty on every
        /// assignment, including one that repeats the current value.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            set
            {
                this._cancel = value;
                MarkDirty("Cancel");
            }
        }
        /// <summary>
        /// Virtual so derived descriptions can report their own registered name. Here it matches
        /// the name passed to Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebExporterEvent";
            }
        }

        #region Private Members

        #region _exporter
        private WebBaseExporterDescription _exporter;
        #endregion //_exporter

        #region _options
        private WebExporterOptionsBaseDescription _options;
        #endregion //_options

        #region _grid
        private WebGridBaseDirectiveDescription _grid;
        #endregion //_grid

        #region _cancel
        private bool _cancel;
        #endregion //_cancel

        #endregion //Private Members

    }

    /// <summary>
    /// Metadata for the detail form. It has the same three dependencies as
    /// WebExporterEventDescriptionMetadata, and its dictionary differs from that one only in
    /// __qualifiedNameTS.
    /// </summary>
    public class WebExporterEventDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            WebBaseExporterDescriptionMetadata.Register(context);
            WebExporterOptionsBaseDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExporterEventDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Exporter"] = "ExportedType:WebBaseExporter";
            metadata["Options"] = "ExportedType:WebExporterOptionsBase";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            metadata["Cancel"] = "Boolean";
        
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExporterEventDetail", () =>
                {
                    return new WebExporterEventDetailDescription();
                });

            context.Register("WebExporterEventDetail", _metadata);

        }

    }

    /// <summary>
    /// Has the same four properties as WebExporterEventDescription, but also declares by-value
    /// marshalling fields. This is the type that WebExporterEventEventArgsDescription.Detail holds.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExporterEventDetailDescription : Infragistics.Win.Description.Description
    {
        public WebExporterEventDetailDescription() 
        {
        }

        [ClientName("exporter")]
        public WebBaseExporterDescription Exporter
        {
            get { return _exporter; }
            set
            {
                this._exporter = value;
                MarkDirty("Exporter");
            }
        }

        [ClientName("options")]
        public WebExporterOptionsBaseDescription Options
        {
            get { return _options; }
            set
            {
                this._options = value;
                MarkDirty("Options");
            }
        }

        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get { return _grid; }
            set
            {
                this._grid = value;
                MarkDirty("Grid");
            }
        }

        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            set
            {
                this._cancel = value;
                MarkDirty("Cancel");
            }
        }

        /// <summary>
        /// The alias ExporterEventDetail drops the Web prefix and equals the name in this type's
        /// __qualifiedNameTS entry.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "ExporterEventDetail";
        public virtual string Type
        {
            get
            {
                return "WebExporterEventDetail";
            }
        }

        #region Private Members

        #region _exporter
        private WebBaseExporterDescription _exporter;
        #endregion //_exporter

        #region _options
        private WebExporterOptionsBaseDescription _options;
        #endregion //_options

        #region _grid
        private WebGridBaseDirectiveDescription _grid;
        #endregion //_grid

        #region _cancel
        private bool _cancel;
        #endregion //_cancel

        #endregion //Private Members

    }

    /// <summary>
    /// Wraps the detail form in a single Detail property, which is null until assigned. The event
    /// args themselves are marshalled by value under the alias ExporterEventEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExporterEventEventArgsDescription : Infragistics.Win.Description.Description
    {
        public WebExporterEventEventArgsDescription() 
        {
        }

        [ClientName("detail")]
        public WebExporterEventDetailDescription Detail
        {
            get { return _detail; }
            set
            {
                this._detail = value;
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "ExporterEventEventArgs";
        public virtual string Type
        {
            get
            {
                return "WebExporterEventEventArgs";
            }
        }

        #region Private Members

        #region _detail
        private WebExporterEventDetailDescription _detail;
        #endregion //_detail

        #endregion //Private Members

    }

    /// <summary>
    /// Metadata for the event-args wrapper. It holds only the qualified name and Detail entries,
    /// with none of the package or import keys that the exporter event types carry.
    /// </summary>
    public class WebExporterEventEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Registering the detail type here in turn registers the exporter, options and grid
            // types through the detail's own EnsureMetadata.
            WebExporterEventDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:ExporterEventEventArgs";
            metadata["Detail"] = "ExportedType:WebExporterEventDetail";
        
        }

        /// <summary>
        /// Calling this alone also registers the detail type and the three types it references,
        /// through the chain in EnsureMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExporterEventEventArgs", () =>
                {
                    return new WebExporterEventEventArgsDescription();
                });

            context.Register("WebExporterEventEventArgs", _metadata);

        }

    }
}
