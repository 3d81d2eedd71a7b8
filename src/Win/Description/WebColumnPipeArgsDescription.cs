/*
 * Registers column pipe arguments as a description that adds nothing to
 * WebFieldPipeArgsDescription except its Type name. Its metadata copies the full field-pipe fill,
 * then overwrites the type-level entries with column ones. EnsureMetadata marks the dictionary on
 * a context that has not seen it but registers no dependent types, and Register adds the
 * constructor and the dictionary under "WebColumnPipeArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnPipeArgsDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnPipeArgsDescription
        : WebFieldPipeArgsDescription
    {        
        #region Properties
        /// <summary>
        /// Overrides the base name so this type registers and reports itself as
        /// "WebColumnPipeArgs".
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebColumnPipeArgs";
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnPipeArgsDescription()
        {
        }
        #endregion //Ctor
        

    }

    public class WebColumnPipeArgsDescriptionMetadata
    {
        static WebColumnPipeArgsDescriptionMetadata()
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
            if (context.HasMetadata(_metadata))
                return;

            // Nothing is registered after marking; this type declares no properties that would
            // need other metadata.
            context.MarkSeen(_metadata);
            {

            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // All field-pipe entries come first; any key below that the base also set ends with
            // the value written here.
            WebFieldPipeArgsDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnPipeArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            // The last two entries are type-level flags; no property keys are added because the
            // class defines none.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnPipeArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnPipeArgs", () => { return new WebColumnPipeArgsDescription(); });

            context.Register("WebColumnPipeArgs", _metadata);
        }
    }

    
}
