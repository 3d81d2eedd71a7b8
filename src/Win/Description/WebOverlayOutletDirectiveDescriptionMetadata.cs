/*
 * Registers the property-less WebOverlayOutletDirective description with a type description
 * context. Its static map, filled once, holds only naming, package and import keys. Unlike the
 * input and navigation types, these keys point at a grids package. Register records a factory and
 * the map under WebOverlayOutletDirective.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebOverlayOutletDirectiveDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:OverlayOutletDirective";
            // Places the type in the grids package rather than the base package used by the
            // navigation types.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            // Two separate import paths are kept: the override names the combined grids entry,
            // while the types import below names the grids path.
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Builds the map on the first call and reuses it afterward.
            EnsureMetadata(context);

            // Each call of the factory returns a new description.
            context.RegisterDescriptionConstructor("WebOverlayOutletDirective", () => new WebOverlayOutletDirectiveDescription());

            context.Register("WebOverlayOutletDirective", _metadata);
        }
        #endregion
    }
}
