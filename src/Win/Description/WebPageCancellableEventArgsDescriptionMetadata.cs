/*
 * Registers WebPageCancellableEventArgs with a type description context. Its Detail property is
 * typed WebPageCancellableEventArgsDetail, so that type's metadata is registered from here too.
 * The static map is built once, without the module and import keys that many sibling types carry.
 * Register adds the factory and the map last.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebPageCancellableEventArgsDescriptionMetadata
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
                // Runs after MarkSeen and only when HasMetadata did not report this map for the
                // context.
                WebPageCancellableEventArgsDetailDescriptionMetadata.Register(context);
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgs";
            // No __importTypesWebComponents or __skipModuleRegisterWebComponents keys are written,
            // so the map has four entries.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPageCancellableEventArgsDetail";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Fills the map before it is passed to context.Register below.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPageCancellableEventArgs", () => new WebPageCancellableEventArgsDescription());

            context.Register("WebPageCancellableEventArgs", _metadata);
        }
        #endregion
    }
}
