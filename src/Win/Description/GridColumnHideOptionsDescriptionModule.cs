/*
 * Registers the GridColumnHideOptions metadata and constructor through its metadata class.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class GridColumnHideOptionsDescriptionModule
    {
        //GENERATED CODE 20231027_1302051_216_7 - DO NOT MODIFY
		public static void Register(TypeDescriptionContext context)
		{
			GridColumnHideOptionsDescriptionMetadata.Register(context);
		}
    }
}
