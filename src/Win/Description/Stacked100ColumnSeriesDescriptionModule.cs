/*
 * Registers StackedColumnSeries through its own module first, then Stacked100ColumnSeries, each
 * with a constructor and cached metadata under its type name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class Stacked100ColumnSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedColumnSeriesDescriptionModule.Register(context);
			Stacked100ColumnSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
