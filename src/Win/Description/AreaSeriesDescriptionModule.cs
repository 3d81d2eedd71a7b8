/*
 * Entry point that registers the area series description with the given context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	public class AreaSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AreaSeriesDescriptionMetadata.Register(context);
		}
	}
}
