/*
 * Registers the StepAreaSeries description. Its metadata is only the horizontal anchored category
 * entries, collected once into a static dictionary that is shared by every context passed to
 * Register. Register also installs a StepAreaSeriesDescription factory.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StepAreaSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already has this dictionary, nothing more happens here; otherwise
            // the dictionary is marked seen. Register continues in both cases.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("StepAreaSeries", () => new StepAreaSeriesDescription());

            context.Register("StepAreaSeries", _metadata);
        }
    }
}
