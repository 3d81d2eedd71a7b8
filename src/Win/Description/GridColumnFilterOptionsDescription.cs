/*
 * Describes a grid column's filter-options section as five string settings. Each is held in its
 * own field and exposed through a property whose setter stores the value and then calls MarkDirty
 * with that property's C# name, so every assignment is reported, even one that repeats the same
 * value or sets null. The client names come from ClientNameAttribute and differ from the C# names
 * only in their first letter.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridColumnFilterOptionsDescription : global::Infragistics.Win.Description.GridColumnOptionsSectionBaseDescription
    {
        public GridColumnFilterOptionsDescription()
        {
        }

        private string _clearColumnFiltersCaption;
        [Infragistics.Portable.Runtime.ClientNameAttribute("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption {
            get {
                return this._clearColumnFiltersCaption;
            }
            set {
                this._clearColumnFiltersCaption = value;
                this.MarkDirty("ClearColumnFiltersCaption");
            }
        }

        private string _filterListPlaceholderText;
        [Infragistics.Portable.Runtime.ClientNameAttribute("filterListPlaceholderText")]
        public string FilterListPlaceholderText {
            get {
                return this._filterListPlaceholderText;
            }
            set {
                this._filterListPlaceholderText = value;
                this.MarkDirty("FilterListPlaceholderText");
            }
        }

        private string _filterListDensity;
        [Infragistics.Portable.Runtime.ClientNameAttribute("filterListDensity")]
        public string FilterListDensity {
            get {
                return this._filterListDensity;
            }
            set {
                this._filterListDensity = value;
                this.MarkDirty("FilterListDensity");
            }
        }

        /// <summary>
        /// Kept separately from FilterListDensity: assigning either one leaves the other unchanged,
        /// and nothing here derives one from the other.
        /// </summary>
        private string _actualFilterListDensity;
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualFilterListDensity")]
        public string ActualFilterListDensity {
            get {
                return this._actualFilterListDensity;
            }
            set {
                this._actualFilterListDensity = value;
                this.MarkDirty("ActualFilterListDensity");
            }
        }

        private string _textFilterCaption;
        [Infragistics.Portable.Runtime.ClientNameAttribute("textFilterCaption")]
        public string TextFilterCaption {
            get {
                return this._textFilterCaption;
            }
            set {
                this._textFilterCaption = value;
                this.MarkDirty("TextFilterCaption");
            }
        }

        /// <summary>
        /// Fixed name for this section type; it overrides the value the base section type reports,
        /// so subclass checks on Type see this string.
        /// </summary>
        public override string Type { get { return "GridColumnFilterOptions"; } }
    }
}
