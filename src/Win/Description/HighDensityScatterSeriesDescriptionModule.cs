using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports metadata for TypeDescription used by deserializer to create appropriate native objects.
    /// </summary>
    [DontObfuscate]
    public class HighDensityScatterSeriesDescriptionModule
    {
        /// <summary>
        /// Registers HighDensityScatterSeriesDescription with a context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) 
		{
			HighDensityScatterSeriesDescriptionMetadata.Register(context);
		}
    }
}
