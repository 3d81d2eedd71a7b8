using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// The target platform for code generation -- the API spec that we'll use to write bindings.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public enum CodeGenerationTargetPlatforms
    {
        /// <summary>
        /// Indicates that we're generating XAML.
        /// </summary>
        WPF,
        /// <summary>
        /// Indicates that we are executing in a JQuery or vanilla JS environment.
        /// </summary>
        Angular,
        /// <summary>
        /// Indicates that we are executing in a React environment.
        /// </summary>
        React,
        /// <summary>
        /// Indicates that we are executing in a Web Components environment.  
        /// </summary>
        WebComponents,
        /// <summary>
        /// Indicates that we are creating C# code to create render descriptions.
        /// </summary>
        WindowsForms,
        /// <summary>
        /// Indicates that we are creating Razor code to create render descriptions.
        /// </summary>
        Blazor,
        /// <summary>
        /// Indicates that the target platform is not known; Desktop and Win library items match it.
        /// </summary>
        Unknown
    }
}
