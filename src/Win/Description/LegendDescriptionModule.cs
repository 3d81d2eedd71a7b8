/*
 * Module entry point that registers the Legend description metadata in a context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LegendDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			LegendDescriptionMetadata.Register(context);
		}
	}
}
