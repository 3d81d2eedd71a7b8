/*
 * Platforms a code-generation library item can be tagged for; the target-platform enum's notes say
 * Desktop and Win items match an Unknown target.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public enum CodeGenerationLibraryItemPlatform
    {
        Angular,
        React,
        WebComponents,
        JQuery,
        WPF,
        WindowsForms,
        Web,
        AllWeb,
        Desktop,
        Win,
        XPlat,
        All,
        Unknown,
        DotNet,
        Blazor
    }
}
