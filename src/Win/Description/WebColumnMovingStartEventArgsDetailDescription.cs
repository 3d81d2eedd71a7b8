/*
 * Models the detail of a column-moving-start event, holding only the column being moved, marked
 * dirty under "Source" when assigned. Its metadata copies the base event-detail entries, then adds
 * grid package entries and the Source tag. Because that tag names WebColumn, EnsureMetadata
 * registers the column metadata with any context that has not yet seen this dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingStartEventArgsDetailDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingStartEventArgsDetailDescription
        : WebBaseEventArgsDetailDescription
    {        
        #region Properties
        public override string Type
        {
            get
            {
                return "WebColumnMovingStartEventArgsDetail";
            }
        }

        /// <summary>
        /// Stores the reference as given; changes made later inside that column description do not
        /// call MarkDirty here.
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
        #endregion //Properties

        #region Ctor
        public WebColumnMovingStartEventArgsDetailDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnDescription _source;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnMovingStartEventArgsDetail";

    }

    public class WebColumnMovingStartEventArgsDetailDescriptionMetadata
    {
        static WebColumnMovingStartEventArgsDetailDescriptionMetadata()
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
            // Returns before the column registration when the context already reports this
            // dictionary.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            {

                // Required by the "ExportedType:WebColumn" tag on Source; it follows MarkSeen.
                WebColumnDescriptionMetadata.Register(context);

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries first; keys set below overwrite same-named base ones.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnMovingStartEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Source"] = "ExportedType:WebColumn";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingStartEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            // The lambda creates a fresh description each time it is called.
            context.RegisterDescriptionConstructor("WebColumnMovingStartEventArgsDetail", () => { return new WebColumnMovingStartEventArgsDetailDescription(); });

            context.Register("WebColumnMovingStartEventArgsDetail", _metadata);
        }
    }

    
}
