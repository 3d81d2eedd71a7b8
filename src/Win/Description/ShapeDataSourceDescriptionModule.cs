/*
 * Registers the shape data source metadata, which in turn registers its event-argument types.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class ShapeDataSourceDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ShapeDataSourceDescriptionMetadata.Register(context);
        }
    }
}
