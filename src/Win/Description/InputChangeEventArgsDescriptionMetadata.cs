using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type description for type with name InputChangeEventArgs
    /// </summary>
    public class InputChangeEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Shared across all contexts and filled only once, so any registration after the first
        /// returns these same entries.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Ensures the metadata are loaded and the type is registered with the context.
        /// Do nothing if the metadata for this type are already registered with the context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early when the context already holds this map, which keeps repeated
            // registration from marking it twice.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata into the given dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // These keys must match the property names on the description class, and the values
            // give their serialized types.
            metadata["Value"] = "String";
            metadata["IsCompositionInProgress"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and metadata are registered under the same name, so both strings
            // must stay identical.
            context.RegisterDescriptionConstructor("InputChangeEventArgs", () => new InputChangeEventArgsDescription());
            context.Register("InputChangeEventArgs", _metadata);
        }
    }
}
