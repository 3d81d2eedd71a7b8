/*
 * Registers StackedSplineSeries through its own module first, then Stacked100SplineSeries, each
 * with a constructor and cached metadata under its type name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100SplineSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedSplineSeriesDescriptionModule.Register(context);
			Stacked100SplineSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
