/*
 * Models a column layout as a column group with no properties of its own, differing only in its
 * Type name and its metadata. Its metadata starts from the full group fill and overwrites the
 * type-level entries. Its module chains the group module, which chains the column module, before
 * registering "WebColumnLayout".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
//File Description/WebColumnLayoutDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnLayoutDescription
        : WebColumnGroupDescription
    {        
        #region Properties
        public override string Type
        {
            get
            {
                return "WebColumnLayout";
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnLayoutDescription()
        {
        }
        #endregion //Ctor
        
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnLayout";

    }

    public class WebColumnLayoutDescriptionMetadata
    {
        static WebColumnLayoutDescriptionMetadata()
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Trace: the group fill leaves "__qualifiedNameTS" as "String:ColumnGroup" and
            // "__tagNameWC" as "String:igc-column-group"; the next two lines replace them with
            // "String:ColumnLayout" and "String:igc-column-layout". Children and
            // CollapsibleIndicatorTemplateRef stay as the group fill set them.
            WebColumnGroupDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnLayout";
            metadata["__tagNameWC"] = "String:igc-column-layout";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // With the four lines above, this rewrites values the group fill already stored with
            // identical ones, so only the two preceding entries actually change.
            metadata["__manageCollectionInMarkup"] = "Boolean";
        }
        #endregion EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            WebColumnLayoutDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnLayout", () => { return new WebColumnLayoutDescription(); });

            context.Register("WebColumnLayout", _metadata);
        }
    }

    [DontObfuscate()]
    public class WebColumnLayoutDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        { 
            // One call here registers column, group and layout, in that order.
            WebColumnGroupDescriptionModule.Register(context);
            WebColumnLayoutDescriptionMetadata.Register(context);
        }
    }
}
