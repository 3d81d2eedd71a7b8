/*
 * Registers the GridColumnGroupOptions metadata and constructor by delegating to its metadata
 * class.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class GridColumnGroupOptionsDescriptionModule
    {
        //GENERATED CODE 20231027_1302051_219_7 - DO NOT MODIFY
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnGroupOptionsDescriptionMetadata.Register(context);
		}
    }
}
