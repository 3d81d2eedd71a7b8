/*
 * Defines a description with no properties of its own: beyond what it inherits, it has a constant
 * Type of FormatSpecifier and two static alias fields.
 */
namespace Infragistics.Win.Description {
    using System;
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FormatSpecifierDescription : Infragistics.Win.Description.Description {
        
        /// <summary>
        /// This string is the key under which FormatSpecifierDescriptionMetadata registers the
        /// empty table and the constructor.
        /// </summary>
        public virtual string Type {
            get {
                return "FormatSpecifier";
            }
        }
        
        public FormatSpecifierDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FormatSpecifier";
    }
}
