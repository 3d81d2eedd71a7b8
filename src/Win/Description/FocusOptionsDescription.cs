/*
 * Holds a single flag, PreventScroll, whose setter stores the value and passes its name to
 * MarkDirty. Type and the alias field both give FocusOptions, the key used by
 * FocusOptionsDescriptionMetadata.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FocusOptionsDescription : Infragistics.Win.Description.Description {
        
        /// <summary>
        /// False until PreventScroll is set, since the field has no initializer.
        /// </summary>
        private bool _preventScroll;
        
        public virtual string Type {
            get {
                return "FocusOptions";
            }
        }
        
        public FocusOptionsDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("preventScroll")]
        public bool PreventScroll {
            get {
                return this._preventScroll;
            }
            set {
                this._preventScroll = value;
                MarkDirty("PreventScroll");
            }
        }
        
        /// <summary>
        /// Together with the alias below, these static fields repeat the FocusOptions key that Type
        /// returns.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FocusOptions";
    }
}
