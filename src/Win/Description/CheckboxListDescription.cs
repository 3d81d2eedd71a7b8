/*
 * Stores the settings of a checkbox-list control as plain values, with one private backing field
 * per public property. Each setter writes its field and then passes the property's C# name to
 * MarkDirty, inherited from Description. That name is the same string
 * CheckboxListDescriptionMetadata uses as the metadata key, so renaming a property means changing
 * the property, the MarkDirty argument and the metadata key together. ClientName gives the
 * camel-case name of each value, and the constant Type links instances to the "CheckboxList" key
 * under which the metadata class registers a constructor. No setter validates or converts its
 * input.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CheckboxListDescription : Description
    {
        /// <summary>
        /// The array is stored by reference. Editing its elements after assignment never reaches
        /// the setter, so MarkDirty runs only when a whole new array is assigned. The metadata
        /// types this as a PrimaryKeyValue collection tied to GridSelectedKeysCollection.
        /// </summary>
        private PrimaryKeyValueDescription[] _keys;
        
        [ClientName("keys")]
        public PrimaryKeyValueDescription[] Keys
        {
            get
            { 
                return this._keys; 
            }
            set
            { 
                this._keys = value;
                // There is no equality check, so assigning the value the property already holds
                // still calls MarkDirty, as in every setter in this class. The field is written
                // first, so the getter already returns the new value by the time MarkDirty runs.
                this.MarkDirty("Keys");
            }
        }
        
        /// <summary>
        /// Names the key fields. The metadata types this as Array:string, and null or empty arrays
        /// are stored as given.
        /// </summary>
        private String[] _primaryKey;
        
        [ClientName("primaryKey")]
        public String[] PrimaryKey
        {
            get
            { 
                return this._primaryKey; 
            }
            set
            { 
                this._primaryKey = value;
                this.MarkDirty("PrimaryKey");
            }
        }
        
        /// <summary>
        /// Holds a reference string, not the data itself. The metadata tags it DataRef::object and
        /// maps it to ItemsSource on the w, xam and wf targets.
        /// </summary>
        private String _dataSourceRef;
        
        [ClientName("dataSourceRef")]
        public String DataSourceRef
        {
            get
            { 
                return this._dataSourceRef; 
            }
            set
            { 
                this._dataSourceRef = value;
                this.MarkDirty("DataSourceRef");
            }
        }
        
        /// <summary>
        /// Typed as plain String in the metadata. Nothing here checks that the path exists on the
        /// items of the data source.
        /// </summary>
        private String _dataMemberPath;
        
        [ClientName("dataMemberPath")]
        public String DataMemberPath
        {
            get
            { 
                return this._dataMemberPath; 
            }
            set
            { 
                this._dataMemberPath = value;
                this.MarkDirty("DataMemberPath");
            }
        }
        
        /// <summary>
        /// Like DataMemberPath, this is a free string with no lookup against the data when it is
        /// assigned.
        /// </summary>
        private String _selectedMemberPath;
        
        [ClientName("selectedMemberPath")]
        public String SelectedMemberPath
        {
            get
            { 
                return this._selectedMemberPath; 
            }
            set
            { 
                this._selectedMemberPath = value;
                this.MarkDirty("SelectedMemberPath");
            }
        }
        
        /// <summary>
        /// Typed as String in the metadata. ShowFilter is a separate Boolean, so setting the
        /// placeholder alone leaves ShowFilter as it was.
        /// </summary>
        private String _filterPlaceholderText;
        
        [ClientName("filterPlaceholderText")]
        public String FilterPlaceholderText
        {
            get
            { 
                return this._filterPlaceholderText; 
            }
            set
            { 
                this._filterPlaceholderText = value;
                this.MarkDirty("FilterPlaceholderText");
            }
        }
        
        /// <summary>
        /// Kept as a string rather than an enum value. The metadata lists Line, Box, Border and
        /// Search as the InputGroupDisplayType names, but this setter accepts any string, including
        /// null.
        /// </summary>
        private String _searchInputType;
        
        [ClientName("searchInputType")]
        public String SearchInputType
        {
            get
            { 
                return this._searchInputType; 
            }
            set
            { 
                this._searchInputType = value;
                this.MarkDirty("SearchInputType");
            }
        }
        
        /// <summary>
        /// An Int32 with no range check, so zero or negative heights are stored. An unset
        /// description reads 0 because the field has no initializer.
        /// </summary>
        private Int32 _rowHeight;
        
        [ClientName("rowHeight")]
        public Int32 RowHeight
        {
            get
            { 
                return this._rowHeight; 
            }
            set
            { 
                this._rowHeight = value;
                this.MarkDirty("RowHeight");
            }
        }
        
        private String _cellFontFamily;
        
        /// <summary>
        /// The four Cell font properties carry NativeProperty, as do the four Search font
        /// properties and the two event reference properties. In the metadata, each Cell font web
        /// entry points at cellTextStyle through a transform, so on that target the four values end
        /// up in one text style.
        /// </summary>
        [NativeProperty]
        [ClientName("cellFontFamily")]
        public String CellFontFamily
        {
            get
            { 
                return this._cellFontFamily; 
            }
            set
            { 
                this._cellFontFamily = value;
                this.MarkDirty("CellFontFamily");
            }
        }
        
        /// <summary>
        /// A Double that reads 0.0 until set. The web entry passes it through FontSizeTransform
        /// into cellTextStyle, while the w, xam and wf targets take CellFontSize directly.
        /// </summary>
        private Double _cellFontSize;
        
        [NativeProperty]
        [ClientName("cellFontSize")]
        public Double CellFontSize
        {
            get
            { 
                return this._cellFontSize; 
            }
            set
            { 
                this._cellFontSize = value;
                this.MarkDirty("CellFontSize");
            }
        }
        
        /// <summary>
        /// CellFontStyle and CellFontWeight are strings. Their web entries use FontStyleTransform
        /// and FontWeightTransform respectively.
        /// </summary>
        private String _cellFontStyle;
        
        [NativeProperty]
        [ClientName("cellFontStyle")]
        public String CellFontStyle
        {
            get
            { 
                return this._cellFontStyle; 
            }
            set
            { 
                this._cellFontStyle = value;
                this.MarkDirty("CellFontStyle");
            }
        }
        
        private String _cellFontWeight;
        
        [NativeProperty]
        [ClientName("cellFontWeight")]
        public String CellFontWeight
        {
            get
            { 
                return this._cellFontWeight; 
            }
            set
            { 
                this._cellFontWeight = value;
                this.MarkDirty("CellFontWeight");
            }
        }
        
        /// <summary>
        /// The one property without a setter and without ClientName. "CheckboxList" must stay equal
        /// to the key passed to RegisterDescriptionConstructor and Register in
        /// CheckboxListDescriptionMetadata.
        /// </summary>
        public virtual String Type
        {
            get
            { 
                return "CheckboxList";
            }
        }
        
        /// <summary>
        /// A string whose metadata names under CheckboxListIndexType are Selected and DeSelected.
        /// Other strings are not rejected here.
        /// </summary>
        private String _indexType;
        
        [ClientName("indexType")]
        public String IndexType
        {
            get
            { 
                return this._indexType; 
            }
            set
            { 
                this._indexType = value;
                this.MarkDirty("IndexType");
            }
        }
        
        /// <summary>
        /// The metadata lists seven BaseControlTheme names for this property, but the setter takes
        /// any string.
        /// </summary>
        private String _baseTheme;
        
        [ClientName("baseTheme")]
        public String BaseTheme
        {
            get
            { 
                return this._baseTheme; 
            }
            set
            { 
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }
        
        /// <summary>
        /// The metadata names for ControlDisplayDensity are Auto, Comfortable, Cosy and Compact.
        /// </summary>
        private String _density;
        
        [ClientName("density")]
        public String Density
        {
            get
            { 
                return this._density; 
            }
            set
            { 
                this._density = value;
                this.MarkDirty("Density");
            }
        }
        
        /// <summary>
        /// This and the other colour properties are held as strings, while the metadata types them
        /// as Brush, so the description keeps only the string form.
        /// </summary>
        private String _searchIconColor;
        
        [ClientName("searchIconColor")]
        public String SearchIconColor
        {
            get
            { 
                return this._searchIconColor; 
            }
            set
            { 
                this._searchIconColor = value;
                this.MarkDirty("SearchIconColor");
            }
        }
        
        private String _searchBackgroundColor;
        
        [ClientName("searchBackgroundColor")]
        public String SearchBackgroundColor
        {
            get
            { 
                return this._searchBackgroundColor; 
            }
            set
            { 
                this._searchBackgroundColor = value;
                this.MarkDirty("SearchBackgroundColor");
            }
        }
        
        private String _searchTextColor;
        
        [ClientName("searchTextColor")]
        public String SearchTextColor
        {
            get
            { 
                return this._searchTextColor; 
            }
            set
            { 
                this._searchTextColor = value;
                this.MarkDirty("SearchTextColor");
            }
        }
        
        private String _searchBorderColor;
        
        [ClientName("searchBorderColor")]
        public String SearchBorderColor
        {
            get
            { 
                return this._searchBorderColor; 
            }
            set
            { 
                this._searchBorderColor = value;
                this.MarkDirty("SearchBorderColor");
            }
        }
        
        private String _searchFontFamily;
        
        /// <summary>
        /// The Search font group mirrors the Cell font group, but its web entries feed
        /// searchTextStyle instead of cellTextStyle.
        /// </summary>
        [NativeProperty]
        [ClientName("searchFontFamily")]
        public String SearchFontFamily
        {
            get
            { 
                return this._searchFontFamily; 
            }
            set
            { 
                this._searchFontFamily = value;
                this.MarkDirty("SearchFontFamily");
            }
        }
        
        /// <summary>
        /// Reads 0.0 until set, like CellFontSize, and no lower bound is applied.
        /// </summary>
        private Double _searchFontSize;
        
        [NativeProperty]
        [ClientName("searchFontSize")]
        public Double SearchFontSize
        {
            get
            { 
                return this._searchFontSize; 
            }
            set
            { 
                this._searchFontSize = value;
                this.MarkDirty("SearchFontSize");
            }
        }
        
        private String _searchFontStyle;
        
        [NativeProperty]
        [ClientName("searchFontStyle")]
        public String SearchFontStyle
        {
            get
            { 
                return this._searchFontStyle; 
            }
            set
            { 
                this._searchFontStyle = value;
                this.MarkDirty("SearchFontStyle");
            }
        }
        
        private String _searchFontWeight;
        
        [NativeProperty]
        [ClientName("searchFontWeight")]
        public String SearchFontWeight
        {
            get
            { 
                return this._searchFontWeight; 
            }
            set
            { 
                this._searchFontWeight = value;
                this.MarkDirty("SearchFontWeight");
            }
        }
        
        /// <summary>
        /// The five Checkbox colour properties are independent fields, so setting the checked
        /// colours leaves the unchecked ones untouched.
        /// </summary>
        private String _checkboxTickColor;
        
        [ClientName("checkboxTickColor")]
        public String CheckboxTickColor
        {
            get
            { 
                return this._checkboxTickColor; 
            }
            set
            { 
                this._checkboxTickColor = value;
                this.MarkDirty("CheckboxTickColor");
            }
        }
        
        private String _checkboxCheckedBackgroundColor;
        
        [ClientName("checkboxCheckedBackgroundColor")]
        public String CheckboxCheckedBackgroundColor
        {
            get
            { 
                return this._checkboxCheckedBackgroundColor; 
            }
            set
            { 
                this._checkboxCheckedBackgroundColor = value;
                this.MarkDirty("CheckboxCheckedBackgroundColor");
            }
        }
        
        private String _checkboxUncheckedBackgroundColor;
        
        [ClientName("checkboxUncheckedBackgroundColor")]
        public String CheckboxUncheckedBackgroundColor
        {
            get
            { 
                return this._checkboxUncheckedBackgroundColor; 
            }
            set
            { 
                this._checkboxUncheckedBackgroundColor = value;
                this.MarkDirty("CheckboxUncheckedBackgroundColor");
            }
        }
        
        private String _checkboxCheckedBorderColor;
        
        [ClientName("checkboxCheckedBorderColor")]
        public String CheckboxCheckedBorderColor
        {
            get
            { 
                return this._checkboxCheckedBorderColor; 
            }
            set
            { 
                this._checkboxCheckedBorderColor = value;
                this.MarkDirty("CheckboxCheckedBorderColor");
            }
        }
        
        private String _checkboxUncheckedBorderColor;
        
        [ClientName("checkboxUncheckedBorderColor")]
        public String CheckboxUncheckedBorderColor
        {
            get
            { 
                return this._checkboxUncheckedBorderColor; 
            }
            set
            { 
                this._checkboxUncheckedBorderColor = value;
                this.MarkDirty("CheckboxUncheckedBorderColor");
            }
        }
        
        /// <summary>
        /// The metadata names for ScrollbarStyle are Default, Fading and Thin.
        /// </summary>
        private String _scrollbarStyle;
        
        [ClientName("scrollbarStyle")]
        public String ScrollbarStyle
        {
            get
            { 
                return this._scrollbarStyle; 
            }
            set
            { 
                this._scrollbarStyle = value;
                this.MarkDirty("ScrollbarStyle");
            }
        }
        
        private String _scrollbarBackground;
        
        [ClientName("scrollbarBackground")]
        public String ScrollbarBackground
        {
            get
            { 
                return this._scrollbarBackground; 
            }
            set
            { 
                this._scrollbarBackground = value;
                this.MarkDirty("ScrollbarBackground");
            }
        }
        
        /// <summary>
        /// Typed as String in the metadata. Setting a caption leaves ShowSelectAll as it was.
        /// </summary>
        private String _selectAllCaption;
        
        [ClientName("selectAllCaption")]
        public String SelectAllCaption
        {
            get
            { 
                return this._selectAllCaption; 
            }
            set
            { 
                this._selectAllCaption = value;
                this.MarkDirty("SelectAllCaption");
            }
        }
        
        private String _selectAllCaptionTextColor;
        
        [ClientName("selectAllCaptionTextColor")]
        public String SelectAllCaptionTextColor
        {
            get
            { 
                return this._selectAllCaptionTextColor; 
            }
            set
            { 
                this._selectAllCaptionTextColor = value;
                this.MarkDirty("SelectAllCaptionTextColor");
            }
        }
        
        /// <summary>
        /// Has its own field and setter, separate from SelectAllCaptionTextColor, so assigning one
        /// does not update the other.
        /// </summary>
        private String _actualSelectAllCaptionTextColor;
        
        [ClientName("actualSelectAllCaptionTextColor")]
        public String ActualSelectAllCaptionTextColor
        {
            get
            { 
                return this._actualSelectAllCaptionTextColor; 
            }
            set
            { 
                this._actualSelectAllCaptionTextColor = value;
                this.MarkDirty("ActualSelectAllCaptionTextColor");
            }
        }
        
        /// <summary>
        /// Like ShowFilter and IsRowHoverEnabled, this is false on a new description because
        /// Boolean fields default to false.
        /// </summary>
        private Boolean _showSelectAll;
        
        [ClientName("showSelectAll")]
        public Boolean ShowSelectAll
        {
            get
            { 
                return this._showSelectAll; 
            }
            set
            { 
                this._showSelectAll = value;
                this.MarkDirty("ShowSelectAll");
            }
        }
        
        /// <summary>
        /// BackgroundColor and TextColor are Brush in the metadata and, like the other colours,
        /// plain strings here.
        /// </summary>
        private String _backgroundColor;
        
        [ClientName("backgroundColor")]
        public String BackgroundColor
        {
            get
            { 
                return this._backgroundColor; 
            }
            set
            { 
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }
        
        private String _textColor;
        
        [ClientName("textColor")]
        public String TextColor
        {
            get
            { 
                return this._textColor; 
            }
            set
            { 
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }
        
        private Boolean _showFilter;
        
        [ClientName("showFilter")]
        public Boolean ShowFilter
        {
            get
            { 
                return this._showFilter; 
            }
            set
            { 
                this._showFilter = value;
                this.MarkDirty("ShowFilter");
            }
        }
        
        private Boolean _isRowHoverEnabled;
        
        [ClientName("isRowHoverEnabled")]
        public Boolean IsRowHoverEnabled
        {
            get
            { 
                return this._isRowHoverEnabled; 
            }
            set
            { 
                this._isRowHoverEnabled = value;
                this.MarkDirty("IsRowHoverEnabled");
            }
        }
        
        /// <summary>
        /// The field is named _checkedChanged, but the property, the ClientName, the MarkDirty key
        /// and the metadata key all use CheckedChangedRef. The value is an event reference string
        /// typed EventRef::checkedChanged.
        /// </summary>
        private String _checkedChanged;
        
        [NativeProperty]
        [ClientName("checkedChangedRef")]
        public String CheckedChangedRef
        {
            get
            { 
                return this._checkedChanged; 
            }
            set
            { 
                this._checkedChanged = value;
                this.MarkDirty("CheckedChangedRef");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as CheckedChangedRef: the field drops the Ref suffix, the
        /// metadata key keeps it, and the value is typed EventRef::selectAllCheckboxChanged.
        /// </summary>
        private String _selectAllCheckboxChanged;
        
        [NativeProperty]
        [ClientName("selectAllCheckboxChangedRef")]
        public String SelectAllCheckboxChangedRef
        {
            get
            { 
                return this._selectAllCheckboxChanged; 
            }
            set
            { 
                this._selectAllCheckboxChanged = value;
                this.MarkDirty("SelectAllCheckboxChangedRef");
            }
        }
        
    }
}
