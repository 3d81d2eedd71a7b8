using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the descriptions of the popup
    /// </summary>
    [DontObfuscate]
    public class PopupDescriptionModule
    {
        /// <summary>
        /// Registers description types
        /// </summary>
        /// <param name="context">Type context</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Child content descriptions are registered before the popup itself, so they are
            // already in the context when Popup is registered.
            ChildContentDescriptionModule.Register(context);
            PopupDescriptionMetadata.Register(context);
        }
    }
}
