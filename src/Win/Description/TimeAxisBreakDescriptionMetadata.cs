using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TimeAxisBreak.
    /// </summary>
    public class TimeAxisBreakDescriptionMetadata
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
                _metadata = new Dictionary<string, string>();
                // This type has no base fill; its map holds only Start, End and Interval.
                TimeAxisBreakDescriptionMetadata.FillMetadata(_metadata);
            }

            // have we already registered this container's metadata, if so, exit
            if (context.HasMetadata(_metadata))
            {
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
            // Description metadata for Start
            metadata["Start"] = "Date";

            // Description metadata for End
            metadata["End"] = "Date";

            // Description metadata for Interval
            metadata["Interval"] = "TimeSpan";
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
            context.RegisterDescriptionConstructor("TimeAxisBreak", () => new TimeAxisBreakDescription());

            // register the metadata for this description
            context.Register("TimeAxisBreak", _metadata);
        }
    }
}
