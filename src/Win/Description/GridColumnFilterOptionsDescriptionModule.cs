/*
 * Registers the CheckboxList module with the context first, then the GridColumnFilterOptions
 * metadata and constructor, in that order.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class GridColumnFilterOptionsDescriptionModule
    {
        //GENERATED CODE 20231027_1302051_330_7 - DO NOT MODIFY
		public static void Register(TypeDescriptionContext context)
		{
			CheckboxListDescriptionModule.Register(context);

			GridColumnFilterOptionsDescriptionMetadata.Register(context);
		}
    }
}
