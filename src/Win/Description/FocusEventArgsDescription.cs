/*
 * Carries a focus event's target as a string reference in TargetRef. Its setter stores the value
 * and calls MarkDirty with the name that FocusEventArgsDescriptionMetadata uses as the key.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FocusEventArgsDescription : Infragistics.Win.Description.Description {
        
        /// <summary>
        /// Null until TargetRef is set.
        /// </summary>
        private string _targetRef;
        
        public virtual string Type {
            get {
                return "FocusEventArgs";
            }
        }
        
        public FocusEventArgsDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("targetRef")]
        public string TargetRef {
            get {
                return this._targetRef;
            }
            set {
                this._targetRef = value;
                MarkDirty("TargetRef");
            }
        }
    }
}
