using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the descriptions of the prefix
    /// </summary>
    [DontObfuscate]
    public class PrefixDescriptionModule
    {
        /// <summary>
        /// Registers description types
        /// </summary>
        /// <param name="context">Type context</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Child content is registered first, in the same order the popup module uses.
            ChildContentDescriptionModule.Register(context);
            PrefixDescriptionMetadata.Register(context);
        }
    }
}
