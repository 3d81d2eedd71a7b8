using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class encapsulates the functionality needed to register the pivot grid module metadata
	/// </summary>
	[DontObfuscate]
	public class WebPivotGridDescriptionModule
	{
		/// <summary>
		/// Static method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
		/// </summary>
		/// <param name="context">The context in which to register the metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
            // Column and toolbar modules register before the pivot grid metadata so the types it
            // references are already present. Registering twice is a no-op because of the seen
            // check.
            WebColumnDescriptionModule.Register(context);

            WebGridToolbarDescriptionModule.Register(context);
            WebGridToolbarActionsDescriptionModule.Register(context);
            WebGridToolbarTitleDescriptionModule.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
            WebGridToolbarExporterDescriptionModule.Register(context);
            WebGridToolbarHidingDescriptionModule.Register(context);
            WebGridToolbarPinningDescriptionModule.Register(context);
            WebActionStripDescriptionModule.Register(context);
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);
            WebGridEditingActionsDescriptionModule.Register(context);
            WebGridPinningActionsDescriptionModule.Register(context);
            // The date dimension module is registered separately from the grid's own list of
            // referenced types.
            WebPivotDateDimensionDescriptionModule.Register(context);

            // The grid itself is registered last.
            WebPivotGridDescriptionMetadata.Register(context);
		}
	}
}
