using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports metadata for TypeDescription used by deserializer to create appropriate native objects.
    /// </summary>
    [DontObfuscate]
    public class HierarchicalRingSeriesDescriptionModule
    {
        /// <summary>
        /// Registers HierarchicalRingSeriesDescription with a context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) 
		{
			// The module only forwards to the metadata class; it is the public entry point for
			// this series type.
			HierarchicalRingSeriesDescriptionMetadata.Register(context);
		}
    }
}
