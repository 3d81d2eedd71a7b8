/*
 * Module entry point that hands the context to the pinned area separator metadata registration.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class PinnedAreaSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
			PinnedAreaSeparatorDescriptionMetadata.Register(context);
		}
    }
}
