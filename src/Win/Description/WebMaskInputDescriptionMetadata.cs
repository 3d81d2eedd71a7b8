/*
 * Supplies the metadata map and the factory for WebMaskInput descriptions. Register first makes
 * sure the shared static map exists. It then records a constructor and the map under the name
 * WebMaskInput. The map starts with every WebMaskInputBase entry, which in turn starts with the
 * WebInputBase ones, followed by the mask input's own keys.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebMaskInputDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The map is built only on the first call, and that same instance is passed to every
            // later context.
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
            WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
            // Overwrites the String:MaskInputBase value that the parent call just stored, so the
            // key ends as String:MaskInput.
            metadata["__qualifiedNameTS"] = "String:MaskInput";
            metadata["__tagNameWC"] = "String:igc-mask-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["ValueMode"] = "ExportedType:string:MaskInputValueMode";
            metadata["ValueMode@stringUnion"] = "WebComponents;React";
            // Holds two semicolon-separated names, Raw and WithFormatting, for the ValueMode
            // values.
            metadata["ValueMode@names"] = "Raw;WithFormatting";
            metadata["Value"] = "String";
            metadata["Mask"] = "String";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each call of the registered lambda returns a new WebMaskInputDescription.
            context.RegisterDescriptionConstructor("WebMaskInput", () => new WebMaskInputDescription());

            context.Register("WebMaskInput", _metadata);
        }
        #endregion
    }
}
