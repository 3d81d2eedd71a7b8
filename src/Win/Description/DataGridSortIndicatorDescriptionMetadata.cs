/*
 * Supplies the property-to-type map for DataGridSortIndicatorDescription and registers it in a
 * TypeDescriptionContext, along with a factory for the description. The map is built once into a
 * static field. EnsureMetadata also registers the render-completed event-argument metadata when a
 * context has not yet seen this map.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// DataGridSortIndicator
	/// </summary>
    public class DataGridSortIndicatorDescriptionMetadata
    { 
	    private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

			// The early return skips MarkSeen and the dependent registration for a context that
			// already has this map, but Register still calls the context afterwards.
			if(context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);

            SortIndicatorRenderCompletedEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

	        metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
	        // An @names key pairs with the key before it and holds that type's names separated by
	        // semicolons.
	        metadata["SortDirection@names"] = "None;Ascending;Descending";
	        metadata["IconColor"] = "Brush";
	        metadata["IsAnimationEnabled"] = "Boolean";
	        metadata["PixelScalingRatio"] = "Number:double";
	        metadata["ActualPixelScalingRatio"] = "Number:double";
	        metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
	        metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
	        metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
        }

		/// <summary><para>Registers in the specified context all Description models needed for DataGridSortIndicator.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridSortIndicator", () => new DataGridSortIndicatorDescription());

            // Runs after EnsureMetadata so that _metadata is already filled.
            context.Register("DataGridSortIndicator", _metadata);
			
 	}
	}
}
