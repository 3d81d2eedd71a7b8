/*
 * Registers a StackedAreaSeries constructor and cached metadata;
 * Stacked100AreaSeriesDescriptionModule calls this before registering its own type.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StackedAreaSeriesDescriptionModule
	{
		#region Register
		public static void Register(TypeDescriptionContext context)
		{
			StackedAreaSeriesDescriptionMetadata.Register(context);
		} 
		#endregion // Register
	}
}
