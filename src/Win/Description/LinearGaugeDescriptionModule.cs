/*
 * Registers the core linear gauge descriptions first, then the DV interactivity descriptions, in
 * the same context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LinearGaugeDescriptionModule
	{
		public static void Register(TypeDescriptionContext context){
			LinearGaugeCoreDescriptionModule.Register(context);
			DVInteractivityDescriptionModule.Register(context);
		}
	}
}
