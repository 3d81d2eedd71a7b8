/*
 * Carries the data of a summary text formatting event: a field name, a display name, a reference
 * to the summary result, and two formatted strings. Each setter stores its value and calls
 * MarkDirty with the property name, matching the keys in
 * FormatSummaryTextEventArgsDescriptionMetadata. Type returns the name that class registers under.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FormatSummaryTextEventArgsDescription : Infragistics.Win.Description.Description {
        
        /// <summary>
        /// All five fields are strings and stay null until their setters run; no setter checks for
        /// null or empty input.
        /// </summary>
        private string _field;
        
        private string _displayName;
        
        private string _summaryResultRef;
        
        private string _formattedResult;
        
        private string _formattedText;
        
        public virtual string Type {
            get {
                return "FormatSummaryTextEventArgs";
            }
        }
        
        public FormatSummaryTextEventArgsDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("field")]
        public string Field {
            get {
                return this._field;
            }
            set {
                this._field = value;
                MarkDirty("Field");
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
        
        /// <summary>
        /// Holds a reference string rather than the result itself. The metadata gives this key a
        /// DataRef kind, unlike the four plain String entries.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryResultRef")]
        public string SummaryResultRef {
            get {
                return this._summaryResultRef;
            }
            set {
                this._summaryResultRef = value;
                MarkDirty("SummaryResultRef");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("formattedResult")]
        public string FormattedResult {
            get {
                return this._formattedResult;
            }
            set {
                this._formattedResult = value;
                MarkDirty("FormattedResult");
            }
        }
        
        /// <summary>
        /// FormattedResult and FormattedText are stored separately, and neither setter touches the
        /// other.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("formattedText")]
        public string FormattedText {
            get {
                return this._formattedText;
            }
            set {
                this._formattedText = value;
                MarkDirty("FormattedText");
            }
        }
    }
}
