/*
 * Registers, in order, the number and date-time format specifier modules and then the FunnelChart
 * description metadata on the given context.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::Infragistics.Portable.Runtime;

	[DontObfuscate]
	public partial class FunnelChartCoreDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			NumberFormatSpecifierDescriptionModule.Register(context);
			DateTimeFormatSpecifierDescriptionModule.Register(context);
			FunnelChartDescriptionMetadata.Register(context);
		}
	}
}
