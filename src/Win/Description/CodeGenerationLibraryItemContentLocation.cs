using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Where a code-generation library item's content is loaded from.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum CodeGenerationLibraryItemContentLocation
    {
        /// <summary>
        /// This library item is definend entirely in the Code property
        /// </summary>
        Code,
        /// <summary>
        /// This library item is defined in a JSON file that is fetched relative to the script that declared the library item.
        /// </summary>
        JsonFile,
        /// <summary>
        /// This library item is defined in a JSON file that is fetched relative to a known network path.
        /// </summary>
        CDN
    }
}
