using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TemplateSectionHeaderCellUpdatingEventArgs.
    /// </summary>
    public class TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata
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
                // The dictionary is built once per process and then shared by every context; an
                // unguarded static like this is not protected against two threads building it at
                // once.
                _metadata = new Dictionary<string, string>();
                // FillMetadata adds no entries here, so the registered map is empty and the type
                // carries no described properties.
                TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            // have we already registered this container's metadata, if so, exit
            if (context.HasMetadata(_metadata))
            {
                // A context that has already seen this exact dictionary instance returns early, so
                // calling Register twice does not mark it twice.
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
            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellUpdatingEventArgs", () => new TemplateSectionHeaderCellUpdatingEventArgsDescription());

            // register the metadata for this description
            context.Register("TemplateSectionHeaderCellUpdatingEventArgs", _metadata);
        }
    }
}
