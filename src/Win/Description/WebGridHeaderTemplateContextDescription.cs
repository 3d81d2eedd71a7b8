/*
 * Describes the header template context, which exposes the header through its Implicit property
 * and reports WebGridHeaderTemplateContext as its type name.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// The context for header column template.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridHeaderTemplateContextDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebGridHeaderTemplateContext";
            }
        }

        /// <summary>
        /// Implicit is a WebHeaderTypeDescription; its setter stores the value and then calls
        /// MarkDirty with Implicit, even when the same value is assigned again.
        /// </summary>
        private WebHeaderTypeDescription _implicit;
        /// <summary>
        /// The grid column will be available as an implicit variable.
        /// </summary>
        [ClientName("implicit")]
        public WebHeaderTypeDescription Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                _implicit = value;
                MarkDirty("Implicit");
            }
        }
        /// <summary>
        /// The marshalling alias is the type name without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridHeaderTemplateContext";

    }
}
