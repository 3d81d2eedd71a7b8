/*
 * Builds the string metadata map for the abstract WebMaskInputBase description and hands it to a
 * type description context. The map is filled once, with the WebInputBase entries first and then
 * this type's own entries. The map is registered under the name WebMaskInputBase.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebMaskInputBaseDescriptionMetadata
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
            // Parent entries go in first, so the keys written below replace any same-named key the
            // parent stored.
            WebInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MaskInputBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Prompt"] = "String";
			metadata["Invalid"] = "Boolean";
        }
        #region Register Methods

        /// <summary>
        /// Registers the properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);


            // No constructor is registered here, because WebMaskInputBaseDescription is abstract
            // and cannot be created.
            context.Register("WebMaskInputBase", _metadata);
        }
        #endregion
    }
}
