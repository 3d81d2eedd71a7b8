/*
 * Builds, once per process, a map from each DataGridFilterDialogDescription property name to a
 * type string. It then registers that map with a TypeDescriptionContext, together with a factory
 * for the description and the metadata of three event-argument descriptions. Register must go
 * through EnsureMetadata first, because context.Register reads the static _metadata that
 * EnsureMetadata creates.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// DataGridFilterDialog
	/// </summary>
    public class DataGridFilterDialogDescriptionMetadata
    { 
	    private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The map is built lazily on first use and then shared by every context, so later
            // calls reuse the same dictionary instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

			// When the context already reports this dictionary, MarkSeen and the event-argument
			// registrations are skipped. Register still repeats its own two context calls
			// afterwards.
			if(context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);

            GridFilterDialogOpeningEventArgsDescriptionMetadata.Register(context);
            GridFilterDialogFilterChangeEventArgsDescriptionMetadata.Register(context);
            FilterDialogRenderCompletedEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

	        metadata["IsAnimationEnabled"] = "Boolean";
	        metadata["PixelScalingRatio"] = "Number:double";
	        metadata["ActualPixelScalingRatio"] = "Number:double";
	        metadata["IconColor"] = "Brush";
	        metadata["ViewSize"] = "Number:double";
	        metadata["DialogOpeningRef"] = "EventRef::dialogOpening";
	        metadata["FilterChangingRef"] = "EventRef::filterChanging";
	        metadata["FilterChangedRef"] = "EventRef::filterChanged";
	        metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
        }

		/// <summary><para>Registers in the specified context all Description models needed for DataGridFilterDialog.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridFilterDialog", () => new DataGridFilterDialogDescription());

            context.Register("DataGridFilterDialog", _metadata);
			
 	}
	}
}
