/*
 * Module entry point that forwards registration of the linear graph range description metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LinearGraphRangeDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			LinearGraphRangeDescriptionMetadata.Register(context);
		}
	}
}
