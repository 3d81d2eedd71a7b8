/*
 * Registers StackedLineSeries through its own module first, then Stacked100LineSeries, each with a
 * constructor and cached metadata under its type name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100LineSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedLineSeriesDescriptionModule.Register(context);
			Stacked100LineSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
