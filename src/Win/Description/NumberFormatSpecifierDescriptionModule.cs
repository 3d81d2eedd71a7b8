/*
 * Registers the number format specifier by registering the base format specifier module first,
 * then this type's metadata.
 */
using Infragistics.Portable.Runtime;






namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class NumberFormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			FormatSpecifierDescriptionModule.Register(context);

            NumberFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
