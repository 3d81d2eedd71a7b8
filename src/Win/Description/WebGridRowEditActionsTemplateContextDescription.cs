/*
 * Describes WebGridRowEditActionsTemplateContext with no properties of its own; it declares only
 * Type and the static fields __marshalByValue and __marshalByValueAlias.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebGridRowEditActionsTemplateContextDescription : Description {
        public virtual string Type {
            get { return "WebGridRowEditActionsTemplateContext"; }
        }
        /// <summary>
        /// The alias is the Type string without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowEditActionsTemplateContext";
    }
}
