/*
 * Models the detail of a column-moving event: the column being moved and a cancel flag, each
 * marked dirty by name on assignment. Its metadata copies the base event-detail entries, then adds
 * grid package entries and a tag per property. Because Source is tagged as WebColumn,
 * EnsureMetadata registers the column metadata with each context that has not yet seen this
 * dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingEventArgsDetailDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingEventArgsDetailDescription
        : WebBaseEventArgsDetailDescription
    {        
        #region Properties
        public override string Type
        {
            get
            {
                return "WebColumnMovingEventArgsDetail";
            }
        }

        /// <summary>
        /// Holds a column description reference; later changes inside that object do not pass
        /// through this setter and mark nothing here.
        /// </summary>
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
        /// Stored as given; assigning the current value again still calls MarkDirty.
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
        public WebColumnMovingEventArgsDetailDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnDescription _source;
        private bool _cancel;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingEventArgsDetail";

    }

    public class WebColumnMovingEventArgsDetailDescriptionMetadata
    {
        static WebColumnMovingEventArgsDetailDescriptionMetadata()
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
            // When the context already has this dictionary, the column metadata is not registered
            // again from here.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            {

                // Needed because the Source tag names WebColumn; it runs after MarkSeen.
                WebColumnDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries first; same-named keys set below replace them.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnMovingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keys match the two property names, and the tags agree with their types:
            // WebColumnDescription and bool.
            metadata["Source"] = "ExportedType:WebColumn";
            metadata["Cancel"] = "Boolean";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            // The constructor and metadata share the key that Type returns.
            context.RegisterDescriptionConstructor("WebColumnMovingEventArgsDetail", () => { return new WebColumnMovingEventArgsDetailDescription(); });

            context.Register("WebColumnMovingEventArgsDetail", _metadata);
        }
    }

    
}
