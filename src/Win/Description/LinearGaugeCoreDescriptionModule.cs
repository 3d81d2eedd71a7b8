/*
 * Registers the linear gauge description, then the modules for its graph ranges and number format
 * specifiers, in that order.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LinearGaugeCoreDescriptionModule
	{
		public static void Register(TypeDescriptionContext context){
			LinearGaugeDescriptionMetadata.Register(context);
			LinearGraphRangeDescriptionModule.Register(context);
			NumberFormatSpecifierDescriptionModule.Register(context);
		}
	}
}
