using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Handler for dealing pseudonyms and namespaces with a specific rendering target.
    /// </summary>
    /// <param name="container"></param>
    [DontHide]
    [DontObfuscate]
    public delegate string ComponentNamespaceLookupHandler(object container);
}
