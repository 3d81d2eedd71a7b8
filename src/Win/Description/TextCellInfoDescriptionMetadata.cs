using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TextCellModel.
    /// </summary>
    public class TextCellInfoDescriptionMetadata
	{
        // Field that gets our metadata in to the global system
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the metadata if it had not already been built.
        /// </summary>
        /// <param name="context">The context to add the metadata to.</param>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // first make sure we have a description
            if (_metadata == null)
            {
                // The base cell entries are copied into this dictionary first, so TextValue is
                // added on top of what the base type defines.
                _metadata = new Dictionary<string, string>();
                TextCellInfoDescriptionMetadata.FillMetadata(_metadata);
            }

            // have we already registered this container's metadata, if so, exit
            if (context.HasMetadata(_metadata))
            {
                // The base metadata is filled again on every first build; it is not shared with
                // the base class's own dictionary.
                return;
            }

            // mark that we have registered the metadata and continue
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata for the type.
        /// </summary>
        /// <param name="metadata">The metadata dictionary to fill.</param>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Descriptions that the described type depends on
            CellInfoDescriptionMetadata.FillMetadata(metadata);

            // Description metadata for TextValue
            metadata["TextValue"] = "String";
        }

        /// <summary>
        /// Registers the description metadata with the containing context.
        /// </summary>
        /// <param name="context">The context to add the metadata to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // build the metadata
            EnsureMetadata(context);

            // add this description's constructor
            context.RegisterDescriptionConstructor("TextCellInfo", () => new TextCellInfoDescription());

            // register the metadata for this description
            context.Register("TextCellInfo", _metadata);
        }
    }
}
