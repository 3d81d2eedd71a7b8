/*
 * Describes the detail payload of a cancelable web event; it has no properties of its own and only
 * reports a fixed Type name, which the pin-column cancellable detail subclass overrides.
 */
using Infragistics.Portable.Runtime;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    [DontHide()]
    [DontObfuscate()]
    public class WebCancelableEventArgsDetailDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebCancelableEventArgsDetail";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias is the Type string without its leading Web prefix.
        /// </summary>
        [DontObfuscate()]
        private static string __marshalByValueAlias = "CancelableEventArgsDetail";

        #region Properties
        #endregion // Properties
    }
}
