/*
 * Describes a filter row definition by adding four integer paddings to what
 * DefinitionBaseDescription holds. Each setter stores its value and calls MarkDirty with the
 * property name, which matches the keys FilterRowDefinitionDescriptionMetadata adds. Type
 * overrides the base to return the key under which that metadata class registers this type.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FilterRowDefinitionDescription : Infragistics.Win.Description.DefinitionBaseDescription {
        
        /// <summary>
        /// All four paddings start at 0 and accept any int, including negatives, because the
        /// setters do no range check.
        /// </summary>
        private int _paddingLeft;
        
        private int _paddingTop;
        
        private int _paddingRight;
        
        private int _paddingBottom;
        
        /// <summary>
        /// Overrides the base Type, so code holding a DefinitionBaseDescription reference gets this
        /// key for an instance of this class.
        /// </summary>
        public override string Type {
            get {
                return "FilterRowDefinition";
            }
        }
        
        public FilterRowDefinitionDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("paddingLeft")]
        public int PaddingLeft {
            get {
                return this._paddingLeft;
            }
            set {
                this._paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("paddingTop")]
        public int PaddingTop {
            get {
                return this._paddingTop;
            }
            set {
                this._paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("paddingRight")]
        public int PaddingRight {
            get {
                return this._paddingRight;
            }
            set {
                this._paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("paddingBottom")]
        public int PaddingBottom {
            get {
                return this._paddingBottom;
            }
            set {
                this._paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __canMarshalByValue = true;
        
        /// <summary>
        /// The alias matches the Type string.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FilterRowDefinition";
    }
}
