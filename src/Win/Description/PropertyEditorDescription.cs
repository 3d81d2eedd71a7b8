/*
 * Holds the settings of a property editor: two arrays of property descriptions, filter and layout
 * options, cell font values, theme and density names, references held as strings, and colors and
 * sizes as strings. Each setter stores its value and then calls MarkDirty with the property's C#
 * name, which matches its key in PropertyEditorDescriptionMetadata. Nothing here is computed,
 * validated or compared, so values such as Density or BaseTheme are kept as given even when they
 * are not among the names the metadata lists.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'PropertyEditor'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyEditorDescription : Description 
    {
        /// <summary>
        /// Both arrays are stored by reference. Replacing an element inside an existing array does
        /// not go through the setter, so MarkDirty runs only when a whole array is assigned.
        /// </summary>
        private PropertyEditorPropertyDescriptionDescription[] _actualDataSource;
        private PropertyEditorPropertyDescriptionDescription[] _properties;
        private string _filterPlaceholderText;
        /// <summary>
        /// The metadata lists Line, Box, Border and Search as the names of InputGroupDisplayType.
        /// </summary>
        private string _searchInputType;
        private int _rowHeight;
        private string _cellFontFamily;
        /// <summary>
        /// All four cell font values are marked NativeProperty; only the size is numeric, while the
        /// family, style and weight are strings.
        /// </summary>
        private double _cellFontSize;
        private string _cellFontStyle;
        private string _cellFontWeight;
        private string _baseTheme;
        private string _density;
        /// <summary>
        /// The three Ref fields and _descriptionType are plain strings; the metadata types each Ref
        /// field as DataRef::object.
        /// </summary>
        private string _descriptionContextRef;
        private string _componentRendererRef;
        private string _targetRef;
        private string _descriptionType;
        private bool _isHorizontal;
        private bool _isWrappingEnabled;
        private bool _isIndirectModeEnabled;
        private string _backgroundColor;
        private string _textColor;
        /// <summary>
        /// Width, Height and Background carry no ClientName attribute, unlike every other property
        /// in this class; their metadata entries are added by RegisterOtherMetadata.
        /// </summary>
        private string _width;
        private string _height;
        /// <summary>
        /// _background is separate from _backgroundColor. Each has its own property, dirty name and
        /// metadata entry, so setting one leaves the other unchanged.
        /// </summary>
        private string _background;

        /// <summary>
        /// Returns "PropertyEditor", the key that Register in the metadata class uses for both the
        /// constructor and the dictionary.
        /// </summary>
        public virtual string Type 
        { 
            get { return "PropertyEditor"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyEditorDescription() 
        {
        }
        
		/// <summary>
        /// Gets/sets actualDataSource
        /// </summary>        
		[ClientName("actualDataSource")]
        public PropertyEditorPropertyDescriptionDescription[] ActualDataSource
		{
			// ActualDataSource is settable like Properties and is not derived from it here; the
			// metadata pairs ActualDataSource with ActualProperties under the w, xam and wf tags.
			get { return this._actualDataSource; }
			set { this._actualDataSource = value; MarkDirty("ActualDataSource"); }
        }

		/// <summary>
        /// Gets/sets properties
        /// </summary>        
		[ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties
		{
			get { return this._properties; }
			set { this._properties = value; MarkDirty("Properties"); }
        }

		/// <summary>
        /// Gets/sets filterPlaceholderText
        /// </summary>        
		[ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
		{
			get { return this._filterPlaceholderText; }
			set { this._filterPlaceholderText = value; MarkDirty("FilterPlaceholderText"); }
        }

		/// <summary>
        /// Gets/sets searchInputType
        /// </summary>        
		[ClientName("searchInputType")]
        public string SearchInputType
		{
			get { return this._searchInputType; }
			set { this._searchInputType = value; MarkDirty("SearchInputType"); }
        }

		/// <summary>
        /// Gets/sets rowHeight
        /// </summary>        
		[ClientName("rowHeight")]
        public int RowHeight
		{
			get { return this._rowHeight; }
			// Any int is stored, including zero or negative heights.
			set { this._rowHeight = value; MarkDirty("RowHeight"); }
        }

		/// <summary>
        /// Gets/sets cellFontFamily
        /// </summary>        
        [NativeProperty]
		[ClientName("cellFontFamily")]
        public string CellFontFamily
		{
			get { return this._cellFontFamily; }
			// Under the w and web tags the metadata attaches FontFamilyTransform to this value;
			// its web entries map all four cell font values to cellTextStyle.
			set { this._cellFontFamily = value; MarkDirty("CellFontFamily"); }
        }

		/// <summary>
        /// Gets/sets cellFontSize
        /// </summary>        
        [NativeProperty]
		[ClientName("cellFontSize")]
        public double CellFontSize
		{
			get { return this._cellFontSize; }
			set { this._cellFontSize = value; MarkDirty("CellFontSize"); }
        }

		/// <summary>
        /// Gets/sets cellFontStyle
        /// </summary>        
        [NativeProperty]
		[ClientName("cellFontStyle")]
        public string CellFontStyle
		{
			get { return this._cellFontStyle; }
			set { this._cellFontStyle = value; MarkDirty("CellFontStyle"); }
        }

		/// <summary>
        /// Gets/sets cellFontWeight
        /// </summary>        
        [NativeProperty]
		[ClientName("cellFontWeight")]
        public string CellFontWeight
		{
			get { return this._cellFontWeight; }
			set { this._cellFontWeight = value; MarkDirty("CellFontWeight"); }
        }

		/// <summary>
        /// Gets/sets baseTheme
        /// </summary>        
		[ClientName("baseTheme")]
        public string BaseTheme
		{
			get { return this._baseTheme; }
			set { this._baseTheme = value; MarkDirty("BaseTheme"); }
        }

		/// <summary>
        /// Gets/sets density
        /// </summary>        
		[ClientName("density")]
        public string Density
		{
			get { return this._density; }
			set { this._density = value; MarkDirty("Density"); }
        }

		/// <summary>
        /// Gets/sets descriptionContextRef
        /// </summary>        
		[ClientName("descriptionContextRef")]
        public string DescriptionContextRef
		{
			get { return this._descriptionContextRef; }
			set { this._descriptionContextRef = value; MarkDirty("DescriptionContextRef"); }
        }

		/// <summary>
        /// Gets/sets componentRendererRef
        /// </summary>        
		[ClientName("componentRendererRef")]
        public string ComponentRendererRef
		{
			get { return this._componentRendererRef; }
			set { this._componentRendererRef = value; MarkDirty("ComponentRendererRef"); }
        }

		/// <summary>
        /// Gets/sets targetRef
        /// </summary>        
		[ClientName("targetRef")]
        public string TargetRef
		{
			get { return this._targetRef; }
			set { this._targetRef = value; MarkDirty("TargetRef"); }
        }

		/// <summary>
        /// Gets/sets descriptionType
        /// </summary>        
		[ClientName("descriptionType")]
        public string DescriptionType
		{
			get { return this._descriptionType; }
			set { this._descriptionType = value; MarkDirty("DescriptionType"); }
        }

		/// <summary>
        /// Gets/sets isHorizontal
        /// </summary>        
		[ClientName("isHorizontal")]
        public bool IsHorizontal
		{
			get { return this._isHorizontal; }
			set { this._isHorizontal = value; MarkDirty("IsHorizontal"); }
        }

		/// <summary>
        /// Gets/sets isWrappingEnabled
        /// </summary>        
		[ClientName("isWrappingEnabled")]
        public bool IsWrappingEnabled
		{
			get { return this._isWrappingEnabled; }
			set { this._isWrappingEnabled = value; MarkDirty("IsWrappingEnabled"); }
        }

		/// <summary>
        /// Gets/sets isIndirectModeEnabled
        /// </summary>        
		[ClientName("isIndirectModeEnabled")]
        public bool IsIndirectModeEnabled
		{
			get { return this._isIndirectModeEnabled; }
			set { this._isIndirectModeEnabled = value; MarkDirty("IsIndirectModeEnabled"); }
        }

		/// <summary>
        /// Gets/sets backgroundColor
        /// </summary>        
		[ClientName("backgroundColor")]
        public string BackgroundColor
		{
			get { return this._backgroundColor; }
			set { this._backgroundColor = value; MarkDirty("BackgroundColor"); }
        }

		/// <summary>
        /// Gets/sets textColor
        /// </summary>        
		[ClientName("textColor")]
        public string TextColor
		{
			get { return this._textColor; }
			set { this._textColor = value; MarkDirty("TextColor"); }
        }

		/// <summary>
        /// Gets/sets width
        /// </summary>        
        public string Width
		{
			get { return this._width; }
			// Width is a string rather than a number; in the metadata, both the w and xam tags
			// pair it with Width through DimensionTransform.
			set { this._width = value; MarkDirty("Width"); }
        }

		/// <summary>
        /// Gets/sets height
        /// </summary>        
        public string Height
		{
			get { return this._height; }
			set { this._height = value; MarkDirty("Height"); }
        }

		/// <summary>
        /// Gets/sets background
        /// </summary>        
        public string Background
		{
			get { return this._background; }
			// The metadata pairs Background with BackColor through ColorTransform, under the wf
			// tag only.
			set { this._background = value; MarkDirty("Background"); }
        }
    }
}

#pragma warning restore 1591
