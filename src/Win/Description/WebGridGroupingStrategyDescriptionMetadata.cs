/*
 * Builds the grouping strategy's metadata by copying the sorting strategy's table and then setting
 * this type's name, package, import and flag entries. It registers the table with a factory for
 * WebGridGroupingStrategyDescription. It adds no property entries of its own, and EnsureMetadata
 * registers no other types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Grouping strategy object.
    /// </summary>
    public class WebGridGroupingStrategyDescriptionMetadata
    {

        /// <summary>
        /// One dictionary for the process, built on first use and shared by all contexts.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }


        /// <summary>
        /// Base entries go in first; each assignment below then replaces a copied value with the
        /// same key, so for example __qualifiedNameTS ends up as GridGroupingStrategy.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //Metadata from other types
            WebGridSortingStrategyDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridGroupingStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridGroupingStrategy", () => new WebGridGroupingStrategyDescription());
            context.Register("WebGridGroupingStrategy", _metadata);

        }


    }
}
