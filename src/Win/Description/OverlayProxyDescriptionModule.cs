/*
 * Module entry point whose Register makes no calls and leaves the context unchanged.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class OverlayProxyDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
		}
    }
}
