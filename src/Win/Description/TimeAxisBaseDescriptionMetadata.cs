using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the description metadata for TimeAxisBaseModel.
    /// </summary>
    public class TimeAxisBaseDescriptionMetadata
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
                // Derived axes such as TimeXAxis fill these entries into their own dictionaries
                // through FillMetadata.
                _metadata = new Dictionary<string, string>();
                TimeAxisBaseDescriptionMetadata.FillMetadata(_metadata);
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
            // Descriptions that the described type depends on
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);

            // Description metadata for DateTimeMemberPath
            metadata["DateTimeMemberPath"] = "String";

            // Description metadata for IsDataPreSorted
            metadata["IsDataPreSorted"] = "Boolean";

            // Description metadata for ActualMinimumValue
            metadata["ActualMinimumValue"] = "Date";

            // Description metadata for ActualMaximumValue
            metadata["ActualMaximumValue"] = "Date";

            // Description metadata for MinimumValue
            metadata["MinimumValue"] = "Date";

            // Description metadata for MaximumValue
            metadata["MaximumValue"] = "Date";

            // Description metadata for ActualMinimumValueChangeRef
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";

            // Description metadata for ActualMaximumValueChangeRef
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
        }

        /// <summary>
        /// Registers the description metadata with the containing context.
        /// </summary>
        /// <param name="context">The context to add the metadata to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // build the metadata
            EnsureMetadata(context);

            // register the metadata for this description
            context.Register("TimeAxisBase", _metadata);
        }
    }
}
