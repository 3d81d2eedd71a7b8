/*
 * Module entry point that passes the context on to the OpenStreetMap imagery metadata
 * registration.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class OpenStreetMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
			OpenStreetMapImageryDescriptionMetadata.Register(context);
		}
    }
}
