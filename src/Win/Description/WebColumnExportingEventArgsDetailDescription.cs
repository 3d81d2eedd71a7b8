/*
 * Models the detail of a column-exporting event as a description whose properties record each
 * assignment, and registers that model with a TypeDescriptionContext. Each setter writes its field
 * and then calls MarkDirty with the property's own name, so assigning the current value again
 * still marks it. The metadata class builds one static dictionary of type tags, seeded from the
 * base event-detail entries. Register hands that dictionary and a constructor to the context under
 * "WebColumnExportingEventArgsDetail", after EnsureMetadata has registered the grid directive
 * metadata that the Grid tag names.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnExportingEventArgsDetailDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnExportingEventArgsDetailDescription
        : WebBaseEventArgsDetailDescription
    {        
        #region Properties
        /// <summary>
        /// Returns the same string that Register uses as the key for both the constructor and the
        /// metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebColumnExportingEventArgsDetail";
            }
        }

        /// <summary>
        /// ClientName gives a lower camel-case name, while MarkDirty below and the metadata keys
        /// use the Pascal-case name "Header".
        /// </summary>
        [ClientName("header")]
        public string Header
        {
            get
            {   
                return _header;
            }
            set
            {
                this._header = value;
                this.MarkDirty("Header");
            }
        }

        [ClientName("field")]
        public string Field
        {
            get
            {   
                return _field;
            }
            set
            {
                this._field = value;
                this.MarkDirty("Field");
            }
        }

        /// <summary>
        /// Kept as a double to agree with the "Number:double" tag that FillMetadata records for
        /// ColumnIndex; the two must change together.
        /// </summary>
        [ClientName("columnIndex")]
        public double ColumnIndex
        {
            get
            {   
                return _columnIndex;
            }
            set
            {
                this._columnIndex = value;
                this.MarkDirty("ColumnIndex");
            }
        }

        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {   
                return _cancel;
            }
            set
            {
                this._cancel = value;
                this.MarkDirty("Cancel");
            }
        }

        [ClientName("skipFormatter")]
        public bool SkipFormatter
        {
            get
            {   
                return _skipFormatter;
            }
            set
            {
                this._skipFormatter = value;
                this.MarkDirty("SkipFormatter");
            }
        }

        /// <summary>
        /// Holds a grid directive description; FillMetadata tags it as WebGridBaseDirective, and
        /// EnsureMetadata registers that type's metadata with the same context.
        /// </summary>
        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {   
                return _grid;
            }
            set
            {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnExportingEventArgsDetailDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private string _header;
        private string _field;
        private double _columnIndex;
        private bool _cancel;
        private bool _skipFormatter;
        private WebGridBaseDirectiveDescription _grid;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnExportingEventArgsDetail";

    }

    public class WebColumnExportingEventArgsDetailDescriptionMetadata
    {
        static WebColumnExportingEventArgsDetailDescriptionMetadata()
        {
        }

        private static Dictionary<string, string> _metadata;

        #region EnsureMetadata
        /// <summary>
        /// Builds the shared dictionary on the first call, then does per-context work: it returns
        /// if the context already has the dictionary, otherwise it marks it and registers the type
        /// this one depends on.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is static, so it is filled once and the same instance goes to every
            // context; later calls skip FillMetadata.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                                
                FillMetadata(_metadata);

                
            }
            if (context.HasMetadata(_metadata))
                return;

            // Marking comes before the dependent registration, so a nested call that comes back
            // here with the same context reaches HasMetadata only after MarkSeen has run.
            context.MarkSeen(_metadata);
            {

                WebGridBaseDirectiveDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first; because the dictionary indexer replaces existing
            // values, any key below that the base also wrote keeps the value set here.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            // Keys with a leading double underscore describe the type as a whole; each other key
            // is spelled like one of the six properties and pairs it with a type tag.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Header"] = "String";
            metadata["Field"] = "String";
            metadata["ColumnIndex"] = "Number:double";
            metadata["Cancel"] = "Boolean";
            metadata["SkipFormatter"] = "Boolean";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnExportingEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnExportingEventArgsDetail", () => { return new WebColumnExportingEventArgsDetailDescription(); });

            // EnsureMetadata above has already built _metadata, so the context receives the filled
            // dictionary and not null.
            context.Register("WebColumnExportingEventArgsDetail", _metadata);
        }
    }

    
}
