/*
 * Registers a column-moving service as a description type with no properties, defined only by its
 * Type name and type-level metadata. EnsureMetadata builds the static dictionary once and, when a
 * context has not seen it, marks it without registering any dependent types. Register then adds a
 * constructor and the dictionary under "WebColumnMovingService".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

//File Description/WebColumnMovingServiceDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnMovingServiceDescription
        : Description
    {        
        #region Properties
        /// <summary>
        /// Virtual; as written it returns the key Register uses.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnMovingService";
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnMovingServiceDescription()
        {
        }
        #endregion //Ctor
        

    }

    public class WebColumnMovingServiceDescriptionMetadata
    {
        static WebColumnMovingServiceDescriptionMetadata()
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

            context.MarkSeen(_metadata);
            {

            }
        }

        /// <summary>
        /// No base fill is called, and all five entries are type-level; there are no property keys
        /// because the class declares no properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnMovingService";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            
            
            
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnMovingServiceDescriptionMetadata.EnsureMetadata(context);
            // The factory returns a new instance per call.
            context.RegisterDescriptionConstructor("WebColumnMovingService", () => { return new WebColumnMovingServiceDescription(); });

            context.Register("WebColumnMovingService", _metadata);
        }
    }

    
}
