/*
 * Declares a description type that inherits all its members from
 * WebCancelableEventArgsDetailDescription and changes only the Type key it reports.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebColumnVisibilityChangingEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
        public override string Type
        {
            get { return "WebColumnVisibilityChangingEventArgsDetail"; }
        }

        [DontObfuscate] private static bool __marshalByValue = true;
        /// <summary>
        /// Equals the name after String: in the metadata's __qualifiedNameTS entry.
        /// </summary>
        [DontObfuscate] private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgsDetail";
    }
}
