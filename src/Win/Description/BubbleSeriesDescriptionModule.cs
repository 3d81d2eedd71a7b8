/*
 * Entry point that forwards the context to BubbleSeriesDescriptionMetadata.Register, which also
 * registers the two scale descriptions.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BubbleSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BubbleSeriesDescriptionMetadata.Register(context);
        }

    }

}
