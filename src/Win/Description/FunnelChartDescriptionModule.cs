/*
 * Registers the funnel chart core module first, then the data chart interactivity module, both on
 * the same context.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::Infragistics.Portable.Runtime;

	[DontObfuscate]
	public partial class FunnelChartDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			FunnelChartCoreDescriptionModule.Register(context);
			DataChartInteractivityDescriptionModule.Register(context);
		}
	}
}
