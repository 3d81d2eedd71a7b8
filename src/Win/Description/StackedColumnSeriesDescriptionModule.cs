/*
 * Registers a StackedColumnSeries constructor and cached metadata;
 * Stacked100ColumnSeriesDescriptionModule calls this before registering its own type.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StackedColumnSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedColumnSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
