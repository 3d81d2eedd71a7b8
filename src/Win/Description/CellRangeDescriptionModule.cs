/*
 * Entry point that registers CellRangeDescription on a context by delegating to
 * CellRangeDescriptionMetadata.Register.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CellRangeDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              CellRangeDescriptionMetadata.Register(context);
        }
    }
}
