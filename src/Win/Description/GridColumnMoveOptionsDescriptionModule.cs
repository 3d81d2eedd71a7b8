/*
 * Registers the GridColumnMoveOptions metadata and constructor through its metadata class.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class GridColumnMoveOptionsDescriptionModule
    {
        //GENERATED CODE 20231027_1302051_220_7 - DO NOT MODIFY
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnMoveOptionsDescriptionMetadata.Register(context);
		}
    }
}
