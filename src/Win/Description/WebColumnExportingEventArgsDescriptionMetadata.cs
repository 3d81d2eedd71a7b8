namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebColumnExportingEventArgsDescription"/> class.
    /// </summary>
    public class WebColumnExportingEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on first use and shared by every context.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Fills the shared dictionary once and registers the detail type the first time a context
        /// sees this one.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebColumnExportingEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Detail refers to this type, so it must be known to the same context.
            WebColumnExportingEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgs";
            // Recorded as a plain object with its type-name suffix skipped, unlike the component
            // event arguments.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnExportingEventArgsDetail";
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebColumnExportingEventArgsDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures _metadata and the detail type exist before this type is registered.
            WebColumnExportingEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebColumnExportingEventArgs", () => new WebColumnExportingEventArgsDescription());
            context.Register("WebColumnExportingEventArgs", _metadata);
        }
    }
}
