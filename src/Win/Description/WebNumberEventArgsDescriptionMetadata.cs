/*
 * Registers the WebNumberEventArgs description, which carries one double Detail value. Its static
 * metadata map is built once and reused. Register records a factory and then the map, both keyed
 * WebNumberEventArgs.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebNumberEventArgsDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:NumberEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Detail is declared Number:double to match the description's double field.
            metadata["Detail"] = "Number:double";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register so that the map passed there is filled rather than
            // null.
            EnsureMetadata(context);

            // The factory creates a new WebNumberEventArgsDescription per call.
            context.RegisterDescriptionConstructor("WebNumberEventArgs", () => new WebNumberEventArgsDescription());

            context.Register("WebNumberEventArgs", _metadata);
        }
        #endregion
    }
}
