/*
 * Reuses every property of the edit-done detail and changes only the reported type name and the
 * marshalling alias, GridEditEventArgsDetail.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the edit mode.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditEventArgsDetailDescription : WebGridEditDoneEventArgsDetailDescription
    {
        /// <summary>
        /// Overrides the base Type so that this instance is identified as
        /// WebGridEditEventArgsDetail.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridEditEventArgsDetail";
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditEventArgsDetail";

    }
}
