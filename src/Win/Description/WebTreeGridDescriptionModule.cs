/*
 * Registers the column, toolbar, action-strip and grid-action modules in order, and registers the
 * tree grid's own metadata last. This puts the dependent types on the context before
 * WebTreeGridDescriptionMetadata.Register runs.
 */
#pragma warning disable 1591

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebTreeGridDescriptionModule
	{
	   public static void Register(TypeDescriptionContext context)
	   {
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
			// RegisterOtherTypes in WebTreeGridDescriptionMetadata also registers the toolbar
			// metadata classes directly, so they reach the context even when only the metadata
			// class is used.
			WebTreeGridDescriptionMetadata.Register(context);
	   }
	}
}

#pragma warning restore 1591
