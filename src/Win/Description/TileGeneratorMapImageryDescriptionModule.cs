/*
 * Registers the tile-generator map imagery description with a context by forwarding straight to
 * TileGeneratorMapImageryDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontObfuscate]
    public class TileGeneratorMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
            TileGeneratorMapImageryDescriptionMetadata.Register(context);
        }
    }
}
