/*
 * Holds the settable state of one filter operand as plain properties, each setter storing its
 * value and then calling the inherited MarkDirty with the property's own name. Those names match
 * the keys that FilterOperandDescriptionMetadata.FillMetadata writes. Type returns the same string
 * under which that class registers the constructor and the dictionary. The three pieces are linked
 * only by these strings, so a rename has to change all of them together.
 */
namespace Infragistics.Win.Description {
  
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class FilterOperandDescription : Infragistics.Win.Description.Description {
        
        private string _iD;
        
        private string _displayName;
        
        private string _icon;
        
        private bool _isInputRequired;
        
        private string _editorType;
        
        private string _filterRequested;
        
        /// <summary>
        /// Returns a constant rather than a stored value, so every instance reports the same key.
        /// That key must stay equal to the name used in FilterOperandDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type {
            get {
                return "FilterOperand";
            }
        }
        
        public FilterOperandDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("iD")]
        public string ID {
            get {
                return this._iD;
            }
            // Setters do not compare old and new values, so assigning the same ID again still
            // calls MarkDirty; the same holds for every property below.
            set {
                this._iD = value;
                MarkDirty("ID");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("displayName")]
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
                MarkDirty("DisplayName");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("icon")]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                this._icon = value;
                MarkDirty("Icon");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("isInputRequired")]
        public bool IsInputRequired {
            get {
                return this._isInputRequired;
            }
            set {
                this._isInputRequired = value;
                MarkDirty("IsInputRequired");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("editorType")]
        public string EditorType {
            get {
                return this._editorType;
            }
            set {
                this._editorType = value;
                MarkDirty("EditorType");
            }
        }
        
        /// <summary>
        /// Unlike the other properties, this one also carries NativePropertyAttribute and keeps its
        /// value in _filterRequested. The metadata entry for the same key has the EventRef kind.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("filterRequestedRef")]
        public string FilterRequestedRef {
            get {
                return this._filterRequested;
            }
            set {
                this._filterRequested = value;
                MarkDirty("FilterRequestedRef");
            }
        }
        
        /// <summary>
        /// The alias string below equals what Type returns.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FilterOperand";
    }
}
