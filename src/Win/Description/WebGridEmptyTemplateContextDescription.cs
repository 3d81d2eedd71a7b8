using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// The default template context. The grid's containing object will be available as an implicit variable.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEmptyTemplateContextDescription : Description
    {
        /// <summary>
        /// This value must match the key used in
        /// WebGridEmptyTemplateContextDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGridEmptyTemplateContext";
            }
        }
        /// <summary>
        /// The alias is the type name without the "Web" prefix. The type has no properties of its
        /// own.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEmptyTemplateContext";
    }
}
