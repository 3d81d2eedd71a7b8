/*
 * Registers StackedSplineAreaSeries through its own module first, then Stacked100SplineAreaSeries,
 * each with a constructor and cached metadata under its type name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100SplineAreaSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedSplineAreaSeriesDescriptionModule.Register(context);
			Stacked100SplineAreaSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
