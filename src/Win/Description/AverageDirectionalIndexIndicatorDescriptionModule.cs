/*
 * Entry point that registers the average directional index indicator description with the given
 * context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	public class AverageDirectionalIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AverageDirectionalIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
