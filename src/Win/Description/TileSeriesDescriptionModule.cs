/*
 * Forwards a context to TileSeriesDescriptionMetadata.Register, which does all of the
 * registration.
 */
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class TileSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TileSeriesDescriptionMetadata.Register(context);
		}
	}
}
