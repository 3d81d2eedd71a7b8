/*
 * Defines the abstract base description for category series, adding styling, marker-fidelity and
 * transition-in settings to the marker series description. Each setter stores its value and then
 * passes the property name to MarkDirty, so the dirty name always equals the property name. Two
 * properties hold reference strings for the category style hooks rather than values. Because the
 * class is abstract, an instance always belongs to a derived description.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  abstract class CategorySeriesDescription : MarkerSeriesDescription
    {
        /// <summary>
        /// The bool fields default to false and are marked dirty only once they are assigned.
        /// </summary>
        private bool _isCustomCategoryStyleAllowed;
        private bool _isCustomCategoryMarkerStyleAllowed;
        private bool _useHighMarkerFidelity;
        /// <summary>
        /// Null until assigned; the setter accepts any string.
        /// </summary>
        private string _transitionInMode;
        private bool _isTransitionInEnabled;
        /// <summary>
        /// Holds a reference string for the category-style assignment hook; the property that
        /// exposes it adds a "Ref" suffix.
        /// </summary>
        private string _assigningCategoryStyle;
        private string _assigningCategoryMarkerStyle;

        /// <summary>
        /// A derived description reports "CategorySeries" unless it overrides this property.
        /// </summary>
        public override string Type { get { return "CategorySeries"; } }

        public CategorySeriesDescription()
        {        
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("isCustomCategoryStyleAllowed")]
        public bool IsCustomCategoryStyleAllowed 
        { 
            get { return _isCustomCategoryStyleAllowed; }
            set { _isCustomCategoryStyleAllowed = value; MarkDirty("IsCustomCategoryStyleAllowed"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("isCustomCategoryMarkerStyleAllowed")]
        public bool IsCustomCategoryMarkerStyleAllowed 
        { 
            get { return _isCustomCategoryMarkerStyleAllowed; }
            set { _isCustomCategoryMarkerStyleAllowed = value; MarkDirty("IsCustomCategoryMarkerStyleAllowed"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("useHighMarkerFidelity")]
        public bool UseHighMarkerFidelity 
        { 
            get { return _useHighMarkerFidelity; }
            set { _useHighMarkerFidelity = value; MarkDirty("UseHighMarkerFidelity"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("transitionInMode")]
        public string TransitionInMode 
        { 
            get { return _transitionInMode; }
            set { _transitionInMode = value; MarkDirty("TransitionInMode"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("isTransitionInEnabled")]
        public bool IsTransitionInEnabled 
        { 
            get { return _isTransitionInEnabled; }
            set { _isTransitionInEnabled = value; MarkDirty("IsTransitionInEnabled"); }
        }
        /// <summary>
        /// Marked NativePropertyAttribute, with a client name that ends in "Ref" like the property
        /// name.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("assigningCategoryStyleRef")]
        public string AssigningCategoryStyleRef
        {
            get { return _assigningCategoryStyle; }
            set { _assigningCategoryStyle = value; MarkDirty("AssigningCategoryStyleRef"); }
        }
        /// <summary>
        /// Marker counterpart of AssigningCategoryStyleRef; it is also a reference string rather
        /// than a value.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("assigningCategoryMarkerStyleRef")]
        public string AssigningCategoryMarkerStyleRef
        {
            get { return _assigningCategoryMarkerStyle; }
            set { _assigningCategoryMarkerStyle = value; MarkDirty("AssigningCategoryMarkerStyleRef"); }
        }
    }
}
