/*
 * Resolves an object from a container, a reference type string and an id.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate object ComponentRendererReferenceLookupHandler(object container, string refType, string id);
}
