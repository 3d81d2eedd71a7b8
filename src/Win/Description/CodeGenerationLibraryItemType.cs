using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// What a code-generation library item defines.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum CodeGenerationLibraryItemType
    {
        /// <summary>
        /// Item is of type seriesDataSource / chartDataSource
        /// </summary>
        Data,

        /// <summary>
        /// Item is of type IXVGeneratingEventHandler
        /// </summary>
        EventHandler,

        /// <summary>
        /// Item is of type IXVGeneratingTemplate
        /// </summary>
        Template,
        /// <summary>
        /// The item's type could not be determined.
        /// </summary>
        Unknown
    }
}
