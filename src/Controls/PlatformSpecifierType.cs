using System;

namespace Infragistics.Controls
{
    /// <summary>
    /// Concrete specifier types that allow for different creation implementations.
    /// </summary>
    internal enum PlatformSpecifierType
    {
        /// <summary>
        /// Specifier for collections that need proxies with no specifier needs.
        /// </summary>
        None,
        /// <summary>
        /// Specifier for proxy collections of NumberWrapper. Uses NumberWrapperSpecifier to create proxy objects.
        /// </summary>
        Number,
        /// <summary>
        /// Specifier for proxy collections of DateWrapper. Uses DateWrapperSpecifier to create proxies objects.
        /// </summary>
        Date,
        /// <summary>
        /// Specifier for native proxy collections using the IConvertible object type of values. Allows for the tracking and control of ObservableCollection values to JS instances.
        /// </summary>
        AbstractNumber,
        /// <summary>
        /// Specifier for native proxy collections using date values.
        /// </summary>
        AbstractDate,
        /// <summary>
        /// Specifier for JS proxy collections using a generic type. Action types will still be provided correctly but using a generic DTO object on JS side without strong typings.
        /// </summary>
        Generic
    }
}
