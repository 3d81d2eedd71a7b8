using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TimeAxisLabelFormat.
    /// </summary>
    public class TimeAxisLabelFormatDescriptionMetadata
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
                // No base fill is done; every key here is a String except Range.
                TimeAxisLabelFormatDescriptionMetadata.FillMetadata(_metadata);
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
            // Description metadata for Range
            metadata["Range"] = "TimeSpan";

            // Description metadata for Format
            metadata["Format"] = "String";

            // Description metadata for RepeatedYearFormat
            metadata["RepeatedYearFormat"] = "String";

            // Description metadata for RepeatedMonthFormat
            metadata["RepeatedMonthFormat"] = "String";

            // Description metadata for RepeatedDayFormat
            metadata["RepeatedDayFormat"] = "String";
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
            context.RegisterDescriptionConstructor("TimeAxisLabelFormat", () => new TimeAxisLabelFormatDescription());

            // register the metadata for this description
            context.Register("TimeAxisLabelFormat", _metadata);
        }
    }
}
