/*
 * Builds the property table for StackedSeriesBase by extending the category series table with four
 * stacking entries. It also registers the StackedSeriesCreatedEventArgs metadata with the same
 * context. Register adds no constructor delegate, which fits the abstract description type.
 */
using Infragistics;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class StackedSeriesBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Empty hook called last in FillMetadata. Entries added here would overwrite any earlier
        /// entry with the same key.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
        }

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);

            StackedSeriesCreatedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so the keys written below replace any base entries
            // with the same name.
            CategorySeriesDescriptionMetadata.FillMetadata( metadata);
			metadata["Series"] = "Collection:StackedFragmentSeries:StackedSeriesCollection:StackedFragmentSeries";
			metadata["AutoGenerateSeries"] = "Boolean";
			metadata["ReverseLegendOrder"] = "Boolean";
			metadata["SeriesCreatedRef"] = "EventRef::seriesCreated";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("StackedSeriesBase", _metadata);
        }
        
    }
}
