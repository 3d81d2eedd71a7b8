/*
 * Entry point that registers the paginator description with a context, and through it the types
 * the paginator depends on.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class WebPaginatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebPaginatorDescriptionMetadata.Register(context);
        }
    }
}
