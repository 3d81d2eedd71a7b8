/*
 * Registers StackedBarSeries through its own module first, then Stacked100BarSeries, each with a
 * constructor and cached metadata under its name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100BarSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedBarSeriesDescriptionModule.Register(context);
			Stacked100BarSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
