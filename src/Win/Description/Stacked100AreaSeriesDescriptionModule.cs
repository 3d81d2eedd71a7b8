/*
 * Registers StackedAreaSeries through its own module first, then Stacked100AreaSeries, each with a
 * constructor and cached metadata under its type name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100AreaSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedAreaSeriesDescriptionModule.Register(context);
			Stacked100AreaSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
