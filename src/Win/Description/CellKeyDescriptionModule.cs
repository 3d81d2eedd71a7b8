/*
 * Entry point that registers CellKeyDescription's factory and metadata on a context through
 * CellKeyDescriptionMetadata.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CellKeyDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              CellKeyDescriptionMetadata.Register(context);
        }
    }
}
