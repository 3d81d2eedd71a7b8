/*
 * Internal list of UI platforms that type descriptions distinguish, spanning web frameworks,
 * desktop toolkits, Xamarin targets, Blazor and Unknown.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    internal enum TypeDescriptionPlatform
    {
        WPF,
        JQuery,
        React,
        Angular,
        WebComponents,
        XamarinForms,
        XamarinAndroid,
        XamariniOS,
        WindowsForms,
        UWP,
        WinUI,
        Unknown,
        Blazor
    }
}
