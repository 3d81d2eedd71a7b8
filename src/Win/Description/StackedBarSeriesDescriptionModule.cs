/*
 * Registers a StackedBarSeries constructor and cached metadata;
 * Stacked100BarSeriesDescriptionModule calls this before registering its own type.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StackedBarSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedBarSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
