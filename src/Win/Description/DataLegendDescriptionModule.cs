/*
 * Forwards a type description context to DataLegendDescriptionMetadata.Register, which registers
 * the description factory and metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class DataLegendDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			DataLegendDescriptionMetadata.Register(context);
		}
	}
}
