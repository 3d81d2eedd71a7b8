/*
 * Entry point that registers the average true range indicator description with the given context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	public class AverageTrueRangeIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AverageTrueRangeIndicatorDescriptionMetadata.Register(context);
		}
	}
}
