/*
 * Models the detail of a column-moving-end event: a source column, a target column and a cancel
 * flag, each marked dirty by name when assigned. The metadata dictionary starts from the base
 * event-detail entries, then adds grid package entries and one type tag per property. Because
 * Source and Target are tagged as WebColumn, EnsureMetadata registers the column metadata with a
 * context that has not yet seen this dictionary, before Register adds the constructor and
 * dictionary under "WebColumnMovingEndEventArgsDetail".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingEndEventArgsDetailDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingEndEventArgsDetailDescription
        : WebBaseEventArgsDetailDescription
    {        
        #region Properties
        public override string Type
        {
            get
            {
                return "WebColumnMovingEndEventArgsDetail";
            }
        }

        [ClientName("source")]
        public WebColumnDescription Source
        {
            get
            {   
                return _source;
            }
            set
            {
                this._source = value;
                this.MarkDirty("Source");
            }
        }

        /// <summary>
        /// Stored independently of Source; nothing here stops both properties from holding the same
        /// column description.
        /// </summary>
        [ClientName("target")]
        public WebColumnDescription Target
        {
            get
            {   
                return _target;
            }
            set
            {
                this._target = value;
                this.MarkDirty("Target");
            }
        }

        /// <summary>
        /// Stored as given; the setter marks it dirty even when the value does not change.
        /// </summary>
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
        #endregion //Properties

        #region Ctor
        public WebColumnMovingEndEventArgsDetailDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnDescription _source;
        private WebColumnDescription _target;
        private bool _cancel;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingEndEventArgsDetail";

    }

    public class WebColumnMovingEndEventArgsDetailDescriptionMetadata
    {
        static WebColumnMovingEndEventArgsDetailDescriptionMetadata()
        {
        }

        private static Dictionary<string, string> _metadata;

        #region EnsureMetadata
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                                
                FillMetadata(_metadata);

                
            }
            // Skips the dependent registration below when the context already reports this
            // dictionary as present.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            {

                // One registration serves both Source and Target, since both are tagged
                // "ExportedType:WebColumn".
                WebColumnDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first; the indexer lets any key below override the base value of
            // the same name.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnMovingEndEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Each of these three keys equals a property name, and its tag agrees with the C#
            // type: WebColumnDescription for Source and Target, bool for Cancel.
            metadata["Source"] = "ExportedType:WebColumn";
            metadata["Target"] = "ExportedType:WebColumn";
            metadata["Cancel"] = "Boolean";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingEndEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingEndEventArgsDetail", () => { return new WebColumnMovingEndEventArgsDetailDescription(); });

            context.Register("WebColumnMovingEndEventArgsDetail", _metadata);
        }
    }

    
}
