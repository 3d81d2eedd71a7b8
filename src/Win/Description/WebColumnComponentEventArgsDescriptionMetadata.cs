namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebColumnComponentEventArgsDescription"/> class.
    /// </summary>
    public class WebColumnComponentEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on first use and shared by every context.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Fills the shared dictionary on first use and marks it seen in this context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebColumnComponentEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Marked before the column is registered, so the column metadata cannot loop back
            // here.
            context.MarkSeen(_metadata);

            // Detail is typed as WebColumn, so the column description must be registered in the
            // same context.
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnComponentEventArgs";
            metadata["Detail"] = "ExportedType:WebColumn";
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebColumnComponentEventArgsDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first so that _metadata is non-null when registered.
            WebColumnComponentEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebColumnComponentEventArgs", () => new WebColumnComponentEventArgsDescription());
            context.Register("WebColumnComponentEventArgs", _metadata);
        }
    }
}
