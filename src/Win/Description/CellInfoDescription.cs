/*
 * Holds the visual and editing state of one grid cell as a flat set of private fields. Each field
 * is exposed through a read/write property whose setter stores the value and then calls the
 * inherited MarkDirty with the property's name as a string literal. Nothing here computes or
 * cross-checks values. Paired settings such as Background and ActualBackground, X and SnappedX, or
 * the four per-side border-width groups are independent fields, so whatever fills the Actual and
 * Snapped values lives outside this class. Setters never compare old and new values, so assigning
 * an unchanged value still calls MarkDirty. Each settable property also carries a
 * ClientNameAttribute whose name differs from the MarkDirty string only in the case of its first
 * letter, for example "styleKey" against "StyleKey".
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
#line hidden

    /// <summary>
    /// Abstract, so only derived types are instantiated. It adds a fixed Type name and the
    /// change-reported cell properties below to what Description already provides.
    /// </summary>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public abstract class CellInfoDescription : Description
    {
        #region Members

        [DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "CellModel";

        /// <summary>
        /// Backing field for StyleKey. It starts null because the constructor assigns nothing, so
        /// readers must allow for a missing key.
        /// </summary>
        private string _styleKey;

        /// <summary>
        /// Backing field for DataRow. It defaults to 0, which cannot be told apart from a real row
        /// index of 0 because no sentinel value is ever set.
        /// </summary>
        private int _dataRow;

        /// <summary>
        /// The eight flags from here through _isPlaceholdContentNeeded all start false. Being
        /// private, they change only through their properties, and each property reports the change
        /// via MarkDirty.
        /// </summary>
        private bool _isPositionDirty;
        private bool _isSizeDirty;
        private bool _isContentDirty;
        private bool _isBorderDirty;
        private bool _isLayerDirty;
        private bool _isStateDirty;
        private bool _isDataDirty;
        private bool _isPlaceholdContentNeeded;

        /// <summary>
        /// Holds whatever reference the ActionManager setter was given. It is null on a new
        /// instance.
        /// </summary>
        private CellActionManagerDescription _actionManager;
        /// <summary>
        /// Starts false, so a new cell reads as not hit-test visible until the property is
        /// assigned.
        /// </summary>
        private bool _isHitTestVisible;
        private bool _isRowPinned;

        /// <summary>
        /// Row-kind flags that all default to false. Nothing in this class makes them mutually
        /// exclusive.
        /// </summary>
        private bool _isRowSticky;
        private bool _isLastStickyRow;
        private bool _isFilterRow;
        /// <summary>
        /// Backing field for Indent. It is an unbounded int that defaults to 0.
        /// </summary>
        private int _indent;

        /// <summary>
        /// Row reference stored as a string. It is null until assigned.
        /// </summary>
        private string _rowItemRef;

        /// <summary>
        /// Unrounded coordinates. They are paired with the integer _snappedX and _snappedY below,
        /// but neither pair is ever derived from the other here.
        /// </summary>
        private double _x;
        private double _y;
        private int _snappedX;
        private int _snappedY;

        /// <summary>
        /// All five opacity fields default to 0.0 rather than 1.0 because nothing initialises them.
        /// A reader that looks at a new instance before any assignment sees zero.
        /// </summary>
        private double _editOpacity;
        private double _contentOpacity;
        private double _actualContentOpacity;
        private double _opacity;
        private double _actualOpacity;

        /// <summary>
        /// Size is stored as ints while the position fields _x and _y are doubles.
        /// </summary>
        private int _height;
        private int _width;

        /// <summary>
        /// _isSelected is a bool while the three status fields that follow are doubles. No code
        /// here ties the flag to the statuses.
        /// </summary>
        private bool _isSelected;
        private double _selectedStatus;
        private double _activationStatus;
        private double _hoverStatus;
        private bool _isHoverable;

        /// <summary>
        /// Alignments are free-form strings, and no set of allowed values is enforced.
        /// </summary>
        private string _horizontalAlignment;
        private string _verticalAlignment;

        /// <summary>
        /// Colour and border values throughout the class are plain strings, stored exactly as
        /// assigned and never parsed here.
        /// </summary>
        private string _background;
        private string _border;

        /// <summary>
        /// The Actual* fields are separate storage, so assigning _background never touches
        /// _actualBackground.
        /// </summary>
        private string _actualBackground;
        private string _actualBorder;

        /// <summary>
        /// Border strings used for activation and error. Their per-side widths live in separate int
        /// groups further down.
        /// </summary>
        private string _activationBorder;
        private string _errorBorder;

        private string _selectedBackground;

        private string _hoverBackground;
        private string _hoverTextColor;

        private string _sortIndicatorColor;

        /// <summary>
        /// Per-row-kind backgrounds. They are stored independently of the row-kind flags, so a
        /// value here has no effect on those flags in this class.
        /// </summary>
        private string _stickyRowBackground;
        private string _pinnedRowBackground;
        private string _lastStickyRowBackground;
        private string _filterRowBackground;
        private double _pinnedRowOpacity;

        /// <summary>
        /// String reference for the original value. It is kept apart from _renderValue and never
        /// compared with it.
        /// </summary>
        private string _originalValueRef;

        private string _renderValue;

        private string _textColor;
        private string _actualTextColor;
        private string _deletedTextColor;

        /// <summary>
        /// Requested font settings. The _actual* and _edit* font groups below are separate sets
        /// with the same shapes: string family, double size, string style and string weight.
        /// </summary>
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;

        private string _actualFontFamily;
        private double _actualFontSize;
        private string _actualFontStyle;
        private string _actualFontWeight;

        /// <summary>
        /// Stored as a string with no validation of its content.
        /// </summary>
        private string _lineBreakMode;

        /// <summary>
        /// Unclamped double that defaults to 0.
        /// </summary>
        private double _virtualizationPercentage;

        /// <summary>
        /// Padding and border widths are kept as one int per side. The sides are independent, so
        /// setting one leaves the others at their previous values.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;

        /// <summary>
        /// Actual padding is separate from the requested padding above and is never computed from
        /// it here.
        /// </summary>
        private int _actualPaddingLeft;
        private int _actualPaddingTop;
        private int _actualPaddingRight;
        private int _actualPaddingBottom;

        private int _borderLeftWidth;
        private int _borderTopWidth;
        private int _borderRightWidth;
        private int _borderBottomWidth;

        /// <summary>
        /// Activation border widths are a third independent set of four sides.
        /// </summary>
        private int _activationBorderLeftWidth;
        private int _activationBorderTopWidth;
        private int _activationBorderRightWidth;
        private int _activationBorderBottomWidth;

        /// <summary>
        /// Error border widths are a fourth independent set of four sides.
        /// </summary>
        private int _errorBorderLeftWidth;
        private int _errorBorderTopWidth;
        private int _errorBorderRightWidth;
        private int _errorBorderBottomWidth;

        /// <summary>
        /// Actual border widths are not summed or selected from the three sets above within this
        /// class.
        /// </summary>
        private int _actualBorderLeftWidth;
        private int _actualBorderTopWidth;
        private int _actualBorderRightWidth;
        private int _actualBorderBottomWidth;

        /// <summary>
        /// Sort direction stored as an unvalidated string.
        /// </summary>
        private string _sortDirection;

        /// <summary>
        /// Two independent flags, both false by default.
        /// </summary>
        private bool _isExpanded;
        private bool _isCollapsable;

        /// <summary>
        /// String field, distinct from the bool _isRowPinned.
        /// </summary>
        private string _pinned;

        /// <summary>
        /// Edit font family. It is a separate group from the normal and actual font fields.
        /// </summary>
        private string _editFontFamily;

        private double _editFontSize;

        private string _editFontStyle;

        private string _editFontWeight;

        /// <summary>
        /// Both flags may be true at the same time, because no code here excludes one when the
        /// other is set.
        /// </summary>
        private bool _isEdited;
        private bool _isDeleted;

        /// <summary>
        /// Error text stored as a string. It is null by default.
        /// </summary>
        private string _editError;

        /// <summary>
        /// Backing field for IsInEditMode, false by default.
        /// </summary>
        private bool _isInEditMode;

        /// <summary>
        /// Backing field for EditID. It is an int that starts at 0 and is never incremented by this
        /// class.
        /// </summary>
        private int _editID;

		#endregion //Members

		#region Type

        /// <summary>
        /// Returns the literal "CellInfo" regardless of any property values. Because it is virtual,
        /// a derived class can replace it. Unlike the other properties, it has no setter, no
        /// ClientNameAttribute and no MarkDirty call.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return "CellInfo";
            }
        }

        #endregion Type

        #region Constructor

        /// <summary>
        /// Runs only the base constructor and assigns nothing, so every field starts at its
        /// default: null for strings and ActionManager, 0 for numbers and false for flags. Because
        /// the class is abstract, this constructor can only be reached from derived constructors.
        /// </summary>
        public CellInfoDescription()
            : base()
        {
         }
        #endregion //Constructor
        #region #(Infragistics.Win.Description.CellInfoDescription.StyleKey)




		/// <summary>
		/// The MarkDirty argument is a string literal rather than nameof. Renaming this property
		/// therefore means updating "StyleKey" by hand, together with the "styleKey" client name.
		/// </summary>
		[ClientNameAttribute("styleKey")]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }

			// Assigns first and calls MarkDirty second. Anything MarkDirty triggers that reads
			// StyleKey back therefore sees the new value, whereas swapping the two lines would
			// expose the old one. Every setter below follows the same order.
			set
			{
				_styleKey = value;
				this.MarkDirty("StyleKey");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.StyleKey

        #region #(Infragistics.Win.Description.CellInfoDescription.DataRow)




		/// <summary>
		/// Accepts any int, including negatives. No range check against a real row count happens
		/// here.
		/// </summary>
		[ClientNameAttribute("dataRow")]
        public int DataRow
        {
            get
            {
                return _dataRow;
            }

			set
			{
				_dataRow = value;
				this.MarkDirty("DataRow");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.DataRow

        #region #(Infragistics.Win.Description.CellInfoDescription.IsPositionDirty)




		/// <summary>
		/// Setting this flag goes through MarkDirty even when it is being cleared back to false.
		/// Resetting dirty flags after a pass is therefore also reported as a change.
		/// </summary>
		[ClientNameAttribute("isPositionDirty")]
        public bool IsPositionDirty
        {
            get
            {
                return _isPositionDirty;
            }

			set
			{
				_isPositionDirty = value;
				this.MarkDirty("IsPositionDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsPositionDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsSizeDirty)




		/// <summary>
		/// Not linked to Width or Height. Changing those does not raise this flag, so whoever
		/// resizes a cell must set it explicitly if it is needed.
		/// </summary>
		[ClientNameAttribute("isSizeDirty")]
        public bool IsSizeDirty
        {
            get
            {
                return _isSizeDirty;
            }

			set
			{
				_isSizeDirty = value;
				this.MarkDirty("IsSizeDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsSizeDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsContentDirty)




		/// <summary>
		/// Independent of RenderValue, so assigning new content leaves this flag as it was.
		/// </summary>
		[ClientNameAttribute("isContentDirty")]
        public bool IsContentDirty
        {
            get
            {
                return _isContentDirty;
            }

			set
			{
				_isContentDirty = value;
				this.MarkDirty("IsContentDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsContentDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsBorderDirty)




		/// <summary>
		/// None of the border string or border width setters touch this flag.
		/// </summary>
		[ClientNameAttribute("isBorderDirty")]
        public bool IsBorderDirty
        {
            get
            {
                return _isBorderDirty;
            }

			set
			{
				_isBorderDirty = value;
				this.MarkDirty("IsBorderDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsBorderDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsLayerDirty)




		/// <summary>
		/// Stored as given and reported under the name "IsLayerDirty". No other property in this
		/// class changes it.
		/// </summary>
		[ClientNameAttribute("isLayerDirty")]
        public bool IsLayerDirty
        {
            get
            {
                return _isLayerDirty;
            }

			set
			{
				_isLayerDirty = value;
				this.MarkDirty("IsLayerDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsLayerDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsStateDirty)




		/// <summary>
		/// The selection, hover and activation setters do not set this flag. It changes only when
		/// assigned directly.
		/// </summary>
		[ClientNameAttribute("isStateDirty")]
        public bool IsStateDirty
        {
            get
            {
                return _isStateDirty;
            }

			set
			{
				_isStateDirty = value;
				this.MarkDirty("IsStateDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsStateDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsDataDirty)




		/// <summary>
		/// Not raised by the DataRow or RowItemRef setters. It must be set explicitly.
		/// </summary>
		[ClientNameAttribute("isDataDirty")]
        public bool IsDataDirty
        {
            get
            {
                return _isDataDirty;
            }

			set
			{
				_isDataDirty = value;
				this.MarkDirty("IsDataDirty");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsDataDirty

        #region #(Infragistics.Win.Description.CellInfoDescription.IsPlaceholdContentNeeded)




		/// <summary>
		/// The identifier appears as the field name, the MarkDirty string and the client name. All
		/// three must stay in step if it is ever changed.
		/// </summary>
		[ClientNameAttribute("isPlaceholdContentNeeded")]
        public bool IsPlaceholdContentNeeded
        {
            get
            {
                return _isPlaceholdContentNeeded;
            }

			set
			{
				_isPlaceholdContentNeeded = value;
				this.MarkDirty("IsPlaceholdContentNeeded");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsPlaceholdContentNeeded

        #region #(Infragistics.Win.Description.CellInfoDescription.ActionManager)




		/// <summary>
		/// Stores the reference as given, with no null check. MarkDirty runs only when the property
		/// itself is reassigned, not when members of the referenced object change later.
		/// </summary>
		[ClientNameAttribute("actionManager")]
        public CellActionManagerDescription ActionManager
        {
            get
            {
                return _actionManager;
            }

			set
			{
				_actionManager = value;
				this.MarkDirty("ActionManager");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActionManager

        #region #(Infragistics.Win.Description.CellInfoDescription.IsHitTestVisible)




		/// <summary>
		/// False after construction, so a derived type must assign true if new cells need it.
		/// </summary>
		[ClientNameAttribute("isHitTestVisible")]
        public bool IsHitTestVisible
        {
            get
            {
                return _isHitTestVisible;
            }

			set
			{
				_isHitTestVisible = value;
				this.MarkDirty("IsHitTestVisible");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsHitTestVisible

        #region #(Infragistics.Win.Description.CellInfoDescription.IsRowPinned)




		/// <summary>
		/// Independent of the string Pinned property and of PinnedRowBackground. Setting one
		/// updates none of the others.
		/// </summary>
		[ClientNameAttribute("isRowPinned")]
        public bool IsRowPinned
        {
            get
            {
                return _isRowPinned;
            }

			set
			{
				_isRowPinned = value;
				this.MarkDirty("IsRowPinned");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsRowPinned

        #region #(Infragistics.Win.Description.CellInfoDescription.IsRowSticky)




		/// <summary>
		/// A row can be marked sticky while IsLastStickyRow stays false, and the reverse is also
		/// allowed.
		/// </summary>
		[ClientNameAttribute("isRowSticky")]
        public bool IsRowSticky
        {
            get
            {
                return _isRowSticky;
            }

			set
			{
				_isRowSticky = value;
				this.MarkDirty("IsRowSticky");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsRowSticky

        #region #(Infragistics.Win.Description.CellInfoDescription.IsLastStickyRow)




		/// <summary>
		/// Nothing enforces that IsLastStickyRow implies IsRowSticky, so both can be set in any
		/// combination.
		/// </summary>
		[ClientNameAttribute("isLastStickyRow")]
        public bool IsLastStickyRow
        {
            get
            {
                return _isLastStickyRow;
            }

			set
			{
				_isLastStickyRow = value;
				this.MarkDirty("IsLastStickyRow");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsLastStickyRow

        #region #(Infragistics.Win.Description.CellInfoDescription.IsFilterRow)




		/// <summary>
		/// Can be true together with IsRowPinned or IsRowSticky, because there is no exclusivity
		/// check.
		/// </summary>
		[ClientNameAttribute("isFilterRow")]
        public bool IsFilterRow
        {
            get
            {
                return _isFilterRow;
            }

			set
			{
				_isFilterRow = value;
				this.MarkDirty("IsFilterRow");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsFilterRow

        #region #(Infragistics.Win.Description.CellInfoDescription.Indent)




		/// <summary>
		/// Any int is accepted, including negative values, and no scaling is applied.
		/// </summary>
		[ClientNameAttribute("indent")]
        public int Indent
        {
            get
            {
                return _indent;
            }

			set
			{
				_indent = value;
				this.MarkDirty("Indent");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Indent

        #region #(Infragistics.Win.Description.CellInfoDescription.RowItemRef)




		/// <summary>
		/// Null by default and stored without validation. An empty string and null are kept as
		/// distinct values.
		/// </summary>
		[ClientNameAttribute("rowItemRef")]
        public string RowItemRef
        {
            get
            {
                return _rowItemRef;
            }

			set
			{
				_rowItemRef = value;
				this.MarkDirty("RowItemRef");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.RowItemRef

        #region #(Infragistics.Win.Description.CellInfoDescription.X)




		/// <summary>
		/// Setting X does not update SnappedX. For example, X = 10.6 leaves SnappedX at its
		/// previous value, which is 0 on a new instance.
		/// </summary>
		[ClientNameAttribute("x")]
        public double X
        {
            get
            {
                return _x;
            }

			set
			{
				_x = value;
				this.MarkDirty("X");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.X

        #region #(Infragistics.Win.Description.CellInfoDescription.Y)




		/// <summary>
		/// Setting Y does not update SnappedY. For example, Y = 3.4 leaves SnappedY unchanged.
		/// </summary>
		[ClientNameAttribute("y")]
        public double Y
        {
            get
            {
                return _y;
            }

			set
			{
				_y = value;
				this.MarkDirty("Y");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Y

        #region #(Infragistics.Win.Description.CellInfoDescription.SnappedX)




		/// <summary>
		/// Integer counterpart of X that callers must keep in step themselves. MarkDirty reports it
		/// under its own name, separately from "X".
		/// </summary>
		[ClientNameAttribute("snappedX")]
        public int SnappedX
        {
            get
            {
                return _snappedX;
            }

			set
			{
				_snappedX = value;
				this.MarkDirty("SnappedX");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SnappedX

        #region #(Infragistics.Win.Description.CellInfoDescription.SnappedY)




		/// <summary>
		/// Integer counterpart of Y, maintained independently and reported separately from "Y".
		/// </summary>
		[ClientNameAttribute("snappedY")]
        public int SnappedY
        {
            get
            {
                return _snappedY;
            }

			set
			{
				_snappedY = value;
				this.MarkDirty("SnappedY");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SnappedY

        #region #(Infragistics.Win.Description.CellInfoDescription.EditOpacity)




		/// <summary>
		/// Double with no clamping, so values outside 0–1, or NaN, are stored and reported as
		/// given.
		/// </summary>
		[ClientNameAttribute("editOpacity")]
        public double EditOpacity
        {
            get
            {
                return _editOpacity;
            }

			set
			{
				_editOpacity = value;
				this.MarkDirty("EditOpacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditOpacity

        #region #(Infragistics.Win.Description.CellInfoDescription.ContentOpacity)




		/// <summary>
		/// Separate from ActualContentOpacity. Assigning 0.5 here leaves ActualContentOpacity
		/// unchanged.
		/// </summary>
		[ClientNameAttribute("contentOpacity")]
        public double ContentOpacity
        {
            get
            {
                return _contentOpacity;
            }

			set
			{
				_contentOpacity = value;
				this.MarkDirty("ContentOpacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ContentOpacity

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualContentOpacity)




		/// <summary>
		/// Never computed from ContentOpacity or Opacity in this class. It holds only what was last
		/// assigned.
		/// </summary>
		[ClientNameAttribute("actualContentOpacity")]
        public double ActualContentOpacity
        {
            get
            {
                return _actualContentOpacity;
            }

			set
			{
				_actualContentOpacity = value;
				this.MarkDirty("ActualContentOpacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualContentOpacity

        #region #(Infragistics.Win.Description.CellInfoDescription.Opacity)




		/// <summary>
		/// Defaults to 0. A derived type that needs a visible default must assign a value after
		/// construction.
		/// </summary>
		[ClientNameAttribute("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }

			set
			{
				_opacity = value;
				this.MarkDirty("Opacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Opacity

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualOpacity)




		/// <summary>
		/// Independent of Opacity and PinnedRowOpacity. No product of them is formed here.
		/// </summary>
		[ClientNameAttribute("actualOpacity")]
        public double ActualOpacity
        {
            get
            {
                return _actualOpacity;
            }

			set
			{
				_actualOpacity = value;
				this.MarkDirty("ActualOpacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualOpacity

        #region #(Infragistics.Win.Description.CellInfoDescription.Height)




		/// <summary>
		/// Integer with no lower bound, so 0 or negative heights are stored as given.
		/// </summary>
		[ClientNameAttribute("height")]
        public int Height
        {
            get
            {
                return _height;
            }

			set
			{
				_height = value;
				this.MarkDirty("Height");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Height

        #region #(Infragistics.Win.Description.CellInfoDescription.Width)




		/// <summary>
		/// Width and Height each call MarkDirty separately, so resizing both produces two calls.
		/// </summary>
		[ClientNameAttribute("width")]
        public int Width
        {
            get
            {
                return _width;
            }

			set
			{
				_width = value;
				this.MarkDirty("Width");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Width

        #region #(Infragistics.Win.Description.CellInfoDescription.IsSelected)




		/// <summary>
		/// A bool that does not drive SelectedStatus. Setting IsSelected to true on a new instance
		/// leaves SelectedStatus at 0.
		/// </summary>
		[ClientNameAttribute("isSelected")]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

			set
			{
				_isSelected = value;
				this.MarkDirty("IsSelected");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsSelected

        #region #(Infragistics.Win.Description.CellInfoDescription.SelectedStatus)




		/// <summary>
		/// Double status kept apart from IsSelected. Any value, including fractions, is stored
		/// unchanged.
		/// </summary>
		[ClientNameAttribute("selectedStatus")]
        public double SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }

			set
			{
				_selectedStatus = value;
				this.MarkDirty("SelectedStatus");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SelectedStatus

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationStatus)




		/// <summary>
		/// Double with no range check. It has no link to ActivationBorder or the activation widths.
		/// </summary>
		[ClientNameAttribute("activationStatus")]
        public double ActivationStatus
        {
            get
            {
                return _activationStatus;
            }

			set
			{
				_activationStatus = value;
				this.MarkDirty("ActivationStatus");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationStatus

        #region #(Infragistics.Win.Description.CellInfoDescription.HoverStatus)




		/// <summary>
		/// Stored even when IsHoverable is false, because this class does not gate one on the
		/// other.
		/// </summary>
		[ClientNameAttribute("hoverStatus")]
        public double HoverStatus
        {
            get
            {
                return _hoverStatus;
            }

			set
			{
				_hoverStatus = value;
				this.MarkDirty("HoverStatus");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.HoverStatus

        #region #(Infragistics.Win.Description.CellInfoDescription.IsHoverable)




		/// <summary>
		/// False by default. Changing it does not reset HoverStatus.
		/// </summary>
		[ClientNameAttribute("isHoverable")]
        public bool IsHoverable
        {
            get
            {
                return _isHoverable;
            }

			set
			{
				_isHoverable = value;
				this.MarkDirty("IsHoverable");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsHoverable

        #region #(Infragistics.Win.Description.CellInfoDescription.HorizontalAlignment)




		/// <summary>
		/// Free-form string. A misspelled value is stored and reported like any other.
		/// </summary>
		[ClientNameAttribute("horizontalAlignment")]
        public string HorizontalAlignment
        {
            get
            {
                return _horizontalAlignment;
            }

			set
			{
				_horizontalAlignment = value;
				this.MarkDirty("HorizontalAlignment");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.HorizontalAlignment

        #region #(Infragistics.Win.Description.CellInfoDescription.VerticalAlignment)




		/// <summary>
		/// Free-form string, handled the same way as HorizontalAlignment.
		/// </summary>
		[ClientNameAttribute("verticalAlignment")]
        public string VerticalAlignment
        {
            get
            {
                return _verticalAlignment;
            }

			set
			{
				_verticalAlignment = value;
				this.MarkDirty("VerticalAlignment");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.VerticalAlignment

        #region #(Infragistics.Win.Description.CellInfoDescription.Background)




		/// <summary>
		/// Setting Background does not recompute ActualBackground. Each call reports only its own
		/// property name.
		/// </summary>
		[ClientNameAttribute("background")]
        public string Background
        {
            get
            {
                return _background;
            }

			set
			{
				_background = value;
				this.MarkDirty("Background");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Background

        #region #(Infragistics.Win.Description.CellInfoDescription.Border)




		/// <summary>
		/// Single string for the border. The per-side widths are separate int properties that this
		/// setter does not touch.
		/// </summary>
		[ClientNameAttribute("border")]
        public string Border
        {
            get
            {
                return _border;
            }

			set
			{
				_border = value;
				this.MarkDirty("Border");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Border

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBackground)




		/// <summary>
		/// Holds only what was last assigned. It is not derived from Background, SelectedBackground
		/// or the row backgrounds here.
		/// </summary>
		[ClientNameAttribute("actualBackground")]
        public string ActualBackground
        {
            get
            {
                return _actualBackground;
            }

			set
			{
				_actualBackground = value;
				this.MarkDirty("ActualBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBorder)




		/// <summary>
		/// Not derived from Border, ActivationBorder or ErrorBorder within this class.
		/// </summary>
		[ClientNameAttribute("actualBorder")]
        public string ActualBorder
        {
            get
            {
                return _actualBorder;
            }

			set
			{
				_actualBorder = value;
				this.MarkDirty("ActualBorder");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBorder

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationBorder)




		/// <summary>
		/// String value. The matching ActivationBorder*Width properties must be set separately.
		/// </summary>
		[ClientNameAttribute("activationBorder")]
        public string ActivationBorder
        {
            get
            {
                return _activationBorder;
            }

			set
			{
				_activationBorder = value;
				this.MarkDirty("ActivationBorder");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationBorder

        #region #(Infragistics.Win.Description.CellInfoDescription.ErrorBorder)




		/// <summary>
		/// Independent of EditError, so assigning an error message leaves ErrorBorder as it was.
		/// </summary>
		[ClientNameAttribute("errorBorder")]
        public string ErrorBorder
        {
            get
            {
                return _errorBorder;
            }

			set
			{
				_errorBorder = value;
				this.MarkDirty("ErrorBorder");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ErrorBorder

        #region #(Infragistics.Win.Description.CellInfoDescription.SelectedBackground)




		/// <summary>
		/// Not applied to ActualBackground when IsSelected changes. Both must be handled by the
		/// caller.
		/// </summary>
		[ClientNameAttribute("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }

			set
			{
				_selectedBackground = value;
				this.MarkDirty("SelectedBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SelectedBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.HoverBackground)




		/// <summary>
		/// Stored independently of IsHoverable and HoverStatus.
		/// </summary>
		[ClientNameAttribute("hoverBackground")]
        public string HoverBackground
        {
            get
            {
                return _hoverBackground;
            }

			set
			{
				_hoverBackground = value;
				this.MarkDirty("HoverBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.HoverBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.HoverTextColor)




		/// <summary>
		/// Separate from TextColor and ActualTextColor. No fallback between them exists here.
		/// </summary>
		[ClientNameAttribute("hoverTextColor")]
        public string HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }

			set
			{
				_hoverTextColor = value;
				this.MarkDirty("HoverTextColor");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.HoverTextColor

        #region #(Infragistics.Win.Description.CellInfoDescription.SortIndicatorColor)




		/// <summary>
		/// Independent of SortDirection. Setting a colour while SortDirection is null is allowed.
		/// </summary>
		[ClientNameAttribute("sortIndicatorColor")]
        public string SortIndicatorColor
        {
            get
            {
                return _sortIndicatorColor;
            }

			set
			{
				_sortIndicatorColor = value;
				this.MarkDirty("SortIndicatorColor");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SortIndicatorColor

        #region #(Infragistics.Win.Description.CellInfoDescription.StickyRowBackground)




		/// <summary>
		/// Kept apart from IsRowSticky. Assigning it does not mark the row sticky.
		/// </summary>
		[ClientNameAttribute("stickyRowBackground")]
        public string StickyRowBackground
        {
            get
            {
                return _stickyRowBackground;
            }

			set
			{
				_stickyRowBackground = value;
				this.MarkDirty("StickyRowBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.StickyRowBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.PinnedRowBackground)




		/// <summary>
		/// Kept apart from IsRowPinned and PinnedRowOpacity.
		/// </summary>
		[ClientNameAttribute("pinnedRowBackground")]
        public string PinnedRowBackground
        {
            get
            {
                return _pinnedRowBackground;
            }

			set
			{
				_pinnedRowBackground = value;
				this.MarkDirty("PinnedRowBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PinnedRowBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.LastStickyRowBackground)




		/// <summary>
		/// Separate from StickyRowBackground. Neither falls back to the other here.
		/// </summary>
		[ClientNameAttribute("lastStickyRowBackground")]
        public string LastStickyRowBackground
        {
            get
            {
                return _lastStickyRowBackground;
            }

			set
			{
				_lastStickyRowBackground = value;
				this.MarkDirty("LastStickyRowBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.LastStickyRowBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.FilterRowBackground)




		/// <summary>
		/// Stored regardless of IsFilterRow.
		/// </summary>
		[ClientNameAttribute("filterRowBackground")]
        public string FilterRowBackground
        {
            get
            {
                return _filterRowBackground;
            }

			set
			{
				_filterRowBackground = value;
				this.MarkDirty("FilterRowBackground");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.FilterRowBackground

        #region #(Infragistics.Win.Description.CellInfoDescription.PinnedRowOpacity)




		/// <summary>
		/// Unclamped double that defaults to 0. It is independent of Opacity and ActualOpacity.
		/// </summary>
		[ClientNameAttribute("pinnedRowOpacity")]
        public double PinnedRowOpacity
        {
            get
            {
                return _pinnedRowOpacity;
            }

			set
			{
				_pinnedRowOpacity = value;
				this.MarkDirty("PinnedRowOpacity");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PinnedRowOpacity

        #region #(Infragistics.Win.Description.CellInfoDescription.OriginalValueRef)




		/// <summary>
		/// Not compared with RenderValue here, and IsEdited is not derived from any difference
		/// between them.
		/// </summary>
		[ClientNameAttribute("originalValueRef")]
        public string OriginalValueRef
        {
            get
            {
                return _originalValueRef;
            }

			set
			{
				_originalValueRef = value;
				this.MarkDirty("OriginalValueRef");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.OriginalValueRef

        #region #(Infragistics.Win.Description.CellInfoDescription.RenderValue)




		/// <summary>
		/// Plain string, so numbers or dates must already be formatted to text before assignment.
		/// </summary>
		[ClientNameAttribute("renderValue")]
        public string RenderValue
        {
            get
            {
                return _renderValue;
            }

			set
			{
				_renderValue = value;
				this.MarkDirty("RenderValue");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.RenderValue

        #region #(Infragistics.Win.Description.CellInfoDescription.TextColor)




		/// <summary>
		/// Requested text colour. Assigning it does not change ActualTextColor.
		/// </summary>
		[ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }

			set
			{
				_textColor = value;
				this.MarkDirty("TextColor");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.TextColor

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualTextColor)




		/// <summary>
		/// Holds only what was last assigned. It is not chosen from TextColor, HoverTextColor or
		/// DeletedTextColor here.
		/// </summary>
		[ClientNameAttribute("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }

			set
			{
				_actualTextColor = value;
				this.MarkDirty("ActualTextColor");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualTextColor

        #region #(Infragistics.Win.Description.CellInfoDescription.DeletedTextColor)




		/// <summary>
		/// Not applied automatically when IsDeleted is set.
		/// </summary>
		[ClientNameAttribute("deletedTextColor")]
        public string DeletedTextColor
        {
            get
            {
                return _deletedTextColor;
            }

			set
			{
				_deletedTextColor = value;
				this.MarkDirty("DeletedTextColor");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.DeletedTextColor

        #region #(Infragistics.Win.Description.CellInfoDescription.FontFamily)




		/// <summary>
		/// One of the twelve font properties (normal, Actual and Edit groups) that carry
		/// NativePropertyAttribute as well as ClientNameAttribute. Every other settable property
		/// here has only the client name.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("fontFamily")]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }

			set
			{
				_fontFamily = value;
				this.MarkDirty("FontFamily");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.FontFamily

        #region #(Infragistics.Win.Description.CellInfoDescription.FontSize)




		/// <summary>
		/// Double that defaults to 0. No minimum is enforced.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("fontSize")]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }

			set
			{
				_fontSize = value;
				this.MarkDirty("FontSize");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.FontSize

        #region #(Infragistics.Win.Description.CellInfoDescription.FontStyle)




		/// <summary>
		/// String. It is not validated against any list of styles.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("fontStyle")]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }

			set
			{
				_fontStyle = value;
				this.MarkDirty("FontStyle");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.FontStyle

        #region #(Infragistics.Win.Description.CellInfoDescription.FontWeight)




		/// <summary>
		/// String, so a numeric weight such as 700 must be passed as the text "700".
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("fontWeight")]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }

			set
			{
				_fontWeight = value;
				this.MarkDirty("FontWeight");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.FontWeight

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualFontFamily)




		/// <summary>
		/// Independent of FontFamily. Setting one leaves the other unchanged.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("actualFontFamily")]
        public string ActualFontFamily
        {
            get
            {
                return _actualFontFamily;
            }

			set
			{
				_actualFontFamily = value;
				this.MarkDirty("ActualFontFamily");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualFontFamily

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualFontSize)




		/// <summary>
		/// Not computed from FontSize. A new instance reads 0 here until assigned.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("actualFontSize")]
        public double ActualFontSize
        {
            get
            {
                return _actualFontSize;
            }

			set
			{
				_actualFontSize = value;
				this.MarkDirty("ActualFontSize");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualFontSize

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualFontStyle)




		/// <summary>
		/// Stored as given, separately from FontStyle.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("actualFontStyle")]
        public string ActualFontStyle
        {
            get
            {
                return _actualFontStyle;
            }

			set
			{
				_actualFontStyle = value;
				this.MarkDirty("ActualFontStyle");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualFontStyle

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualFontWeight)




		/// <summary>
		/// Stored as given, separately from FontWeight.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("actualFontWeight")]
        public string ActualFontWeight
        {
            get
            {
                return _actualFontWeight;
            }

			set
			{
				_actualFontWeight = value;
				this.MarkDirty("ActualFontWeight");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualFontWeight

        #region #(Infragistics.Win.Description.CellInfoDescription.LineBreakMode)




		/// <summary>
		/// Unvalidated string. Null is stored as-is.
		/// </summary>
		[ClientNameAttribute("lineBreakMode")]
        public string LineBreakMode
        {
            get
            {
                return _lineBreakMode;
            }

			set
			{
				_lineBreakMode = value;
				this.MarkDirty("LineBreakMode");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.LineBreakMode

        #region #(Infragistics.Win.Description.CellInfoDescription.VirtualizationPercentage)




		/// <summary>
		/// Unclamped double. This class does not fix whether its scale is 0–1 or 0–100.
		/// </summary>
		[ClientNameAttribute("virtualizationPercentage")]
        public double VirtualizationPercentage
        {
            get
            {
                return _virtualizationPercentage;
            }

			set
			{
				_virtualizationPercentage = value;
				this.MarkDirty("VirtualizationPercentage");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.VirtualizationPercentage

        #region #(Infragistics.Win.Description.CellInfoDescription.PaddingLeft)




		/// <summary>
		/// Each side reports its own change. Setting a uniform padding of 4 therefore takes four
		/// assignments and produces four MarkDirty calls.
		/// </summary>
		[ClientNameAttribute("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }

			set
			{
				_paddingLeft = value;
				this.MarkDirty("PaddingLeft");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PaddingLeft

        #region #(Infragistics.Win.Description.CellInfoDescription.PaddingTop)




		/// <summary>
		/// Independent of the other three sides.
		/// </summary>
		[ClientNameAttribute("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }

			set
			{
				_paddingTop = value;
				this.MarkDirty("PaddingTop");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PaddingTop

        #region #(Infragistics.Win.Description.CellInfoDescription.PaddingRight)




		/// <summary>
		/// Independent of the other three sides.
		/// </summary>
		[ClientNameAttribute("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }

			set
			{
				_paddingRight = value;
				this.MarkDirty("PaddingRight");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PaddingRight

        #region #(Infragistics.Win.Description.CellInfoDescription.PaddingBottom)




		/// <summary>
		/// Independent of the other three sides.
		/// </summary>
		[ClientNameAttribute("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }

			set
			{
				_paddingBottom = value;
				this.MarkDirty("PaddingBottom");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.PaddingBottom

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualPaddingLeft)




		/// <summary>
		/// Not derived from PaddingLeft here. Both hold whatever was last assigned.
		/// </summary>
		[ClientNameAttribute("actualPaddingLeft")]
        public int ActualPaddingLeft
        {
            get
            {
                return _actualPaddingLeft;
            }

			set
			{
				_actualPaddingLeft = value;
				this.MarkDirty("ActualPaddingLeft");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualPaddingLeft

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualPaddingTop)




		/// <summary>
		/// Not derived from PaddingTop here.
		/// </summary>
		[ClientNameAttribute("actualPaddingTop")]
        public int ActualPaddingTop
        {
            get
            {
                return _actualPaddingTop;
            }

			set
			{
				_actualPaddingTop = value;
				this.MarkDirty("ActualPaddingTop");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualPaddingTop

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualPaddingRight)




		/// <summary>
		/// Not derived from PaddingRight here.
		/// </summary>
		[ClientNameAttribute("actualPaddingRight")]
        public int ActualPaddingRight
        {
            get
            {
                return _actualPaddingRight;
            }

			set
			{
				_actualPaddingRight = value;
				this.MarkDirty("ActualPaddingRight");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualPaddingRight

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualPaddingBottom)




		/// <summary>
		/// Not derived from PaddingBottom here.
		/// </summary>
		[ClientNameAttribute("actualPaddingBottom")]
        public int ActualPaddingBottom
        {
            get
            {
                return _actualPaddingBottom;
            }

			set
			{
				_actualPaddingBottom = value;
				this.MarkDirty("ActualPaddingBottom");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualPaddingBottom

        #region #(Infragistics.Win.Description.CellInfoDescription.BorderLeftWidth)




		/// <summary>
		/// Setting the left width does not change Border or IsBorderDirty.
		/// </summary>
		[ClientNameAttribute("borderLeftWidth")]
        public int BorderLeftWidth
        {
            get
            {
                return _borderLeftWidth;
            }

			set
			{
				_borderLeftWidth = value;
				this.MarkDirty("BorderLeftWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.BorderLeftWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.BorderTopWidth)




		/// <summary>
		/// One of four independent side widths, reported separately.
		/// </summary>
		[ClientNameAttribute("borderTopWidth")]
        public int BorderTopWidth
        {
            get
            {
                return _borderTopWidth;
            }

			set
			{
				_borderTopWidth = value;
				this.MarkDirty("BorderTopWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.BorderTopWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.BorderRightWidth)




		/// <summary>
		/// One of four independent side widths, reported separately.
		/// </summary>
		[ClientNameAttribute("borderRightWidth")]
        public int BorderRightWidth
        {
            get
            {
                return _borderRightWidth;
            }

			set
			{
				_borderRightWidth = value;
				this.MarkDirty("BorderRightWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.BorderRightWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.BorderBottomWidth)




		/// <summary>
		/// One of four independent side widths, reported separately.
		/// </summary>
		[ClientNameAttribute("borderBottomWidth")]
        public int BorderBottomWidth
        {
            get
            {
                return _borderBottomWidth;
            }

			set
			{
				_borderBottomWidth = value;
				this.MarkDirty("BorderBottomWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.BorderBottomWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationBorderLeftWidth)




		/// <summary>
		/// Activation width for one side. It is not tied to ActivationBorder, which may be null
		/// while widths are non-zero.
		/// </summary>
		[ClientNameAttribute("activationBorderLeftWidth")]
        public int ActivationBorderLeftWidth
        {
            get
            {
                return _activationBorderLeftWidth;
            }

			set
			{
				_activationBorderLeftWidth = value;
				this.MarkDirty("ActivationBorderLeftWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationBorderLeftWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationBorderTopWidth)




		/// <summary>
		/// Independent of the other activation sides.
		/// </summary>
		[ClientNameAttribute("activationBorderTopWidth")]
        public int ActivationBorderTopWidth
        {
            get
            {
                return _activationBorderTopWidth;
            }

			set
			{
				_activationBorderTopWidth = value;
				this.MarkDirty("ActivationBorderTopWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationBorderTopWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationBorderRightWidth)




		/// <summary>
		/// Independent of the other activation sides.
		/// </summary>
		[ClientNameAttribute("activationBorderRightWidth")]
        public int ActivationBorderRightWidth
        {
            get
            {
                return _activationBorderRightWidth;
            }

			set
			{
				_activationBorderRightWidth = value;
				this.MarkDirty("ActivationBorderRightWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationBorderRightWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActivationBorderBottomWidth)




		/// <summary>
		/// Independent of the other activation sides.
		/// </summary>
		[ClientNameAttribute("activationBorderBottomWidth")]
        public int ActivationBorderBottomWidth
        {
            get
            {
                return _activationBorderBottomWidth;
            }

			set
			{
				_activationBorderBottomWidth = value;
				this.MarkDirty("ActivationBorderBottomWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActivationBorderBottomWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ErrorBorderLeftWidth)




		/// <summary>
		/// Error width for one side. Setting it does not set EditError or ErrorBorder.
		/// </summary>
		[ClientNameAttribute("errorBorderLeftWidth")]
        public int ErrorBorderLeftWidth
        {
            get
            {
                return _errorBorderLeftWidth;
            }

			set
			{
				_errorBorderLeftWidth = value;
				this.MarkDirty("ErrorBorderLeftWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ErrorBorderLeftWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ErrorBorderTopWidth)




		/// <summary>
		/// Independent of the other error sides.
		/// </summary>
		[ClientNameAttribute("errorBorderTopWidth")]
        public int ErrorBorderTopWidth
        {
            get
            {
                return _errorBorderTopWidth;
            }

			set
			{
				_errorBorderTopWidth = value;
				this.MarkDirty("ErrorBorderTopWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ErrorBorderTopWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ErrorBorderRightWidth)




		/// <summary>
		/// Independent of the other error sides.
		/// </summary>
		[ClientNameAttribute("errorBorderRightWidth")]
        public int ErrorBorderRightWidth
        {
            get
            {
                return _errorBorderRightWidth;
            }

			set
			{
				_errorBorderRightWidth = value;
				this.MarkDirty("ErrorBorderRightWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ErrorBorderRightWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ErrorBorderBottomWidth)




		/// <summary>
		/// Independent of the other error sides.
		/// </summary>
		[ClientNameAttribute("errorBorderBottomWidth")]
        public int ErrorBorderBottomWidth
        {
            get
            {
                return _errorBorderBottomWidth;
            }

			set
			{
				_errorBorderBottomWidth = value;
				this.MarkDirty("ErrorBorderBottomWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ErrorBorderBottomWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBorderLeftWidth)




		/// <summary>
		/// Not chosen from the base, activation or error widths within this class.
		/// </summary>
		[ClientNameAttribute("actualBorderLeftWidth")]
        public int ActualBorderLeftWidth
        {
            get
            {
                return _actualBorderLeftWidth;
            }

			set
			{
				_actualBorderLeftWidth = value;
				this.MarkDirty("ActualBorderLeftWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBorderLeftWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBorderTopWidth)




		/// <summary>
		/// Holds only what was last assigned.
		/// </summary>
		[ClientNameAttribute("actualBorderTopWidth")]
        public int ActualBorderTopWidth
        {
            get
            {
                return _actualBorderTopWidth;
            }

			set
			{
				_actualBorderTopWidth = value;
				this.MarkDirty("ActualBorderTopWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBorderTopWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBorderRightWidth)




		/// <summary>
		/// Holds only what was last assigned.
		/// </summary>
		[ClientNameAttribute("actualBorderRightWidth")]
        public int ActualBorderRightWidth
        {
            get
            {
                return _actualBorderRightWidth;
            }

			set
			{
				_actualBorderRightWidth = value;
				this.MarkDirty("ActualBorderRightWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBorderRightWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.ActualBorderBottomWidth)




		/// <summary>
		/// Holds only what was last assigned.
		/// </summary>
		[ClientNameAttribute("actualBorderBottomWidth")]
        public int ActualBorderBottomWidth
        {
            get
            {
                return _actualBorderBottomWidth;
            }

			set
			{
				_actualBorderBottomWidth = value;
				this.MarkDirty("ActualBorderBottomWidth");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.ActualBorderBottomWidth

        #region #(Infragistics.Win.Description.CellInfoDescription.SortDirection)




		/// <summary>
		/// Unvalidated string. Null is stored as-is.
		/// </summary>
		[ClientNameAttribute("sortDirection")]
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }

			set
			{
				_sortDirection = value;
				this.MarkDirty("SortDirection");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.SortDirection

        #region #(Infragistics.Win.Description.CellInfoDescription.IsExpanded)




		/// <summary>
		/// IsExpanded can be set even when IsCollapsable is false, because there is no check
		/// between them.
		/// </summary>
		[ClientNameAttribute("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

			set
			{
				_isExpanded = value;
				this.MarkDirty("IsExpanded");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsExpanded

        #region #(Infragistics.Win.Description.CellInfoDescription.IsCollapsable)




		/// <summary>
		/// Changing this flag does not reset IsExpanded.
		/// </summary>
		[ClientNameAttribute("isCollapsable")]
        public bool IsCollapsable
        {
            get
            {
                return _isCollapsable;
            }

			set
			{
				_isCollapsable = value;
				this.MarkDirty("IsCollapsable");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsCollapsable

        #region #(Infragistics.Win.Description.CellInfoDescription.Pinned)




		/// <summary>
		/// String value, distinct from the bool IsRowPinned. The two are never reconciled here.
		/// </summary>
		[ClientNameAttribute("pinned")]
        public string Pinned
        {
            get
            {
                return _pinned;
            }

			set
			{
				_pinned = value;
				this.MarkDirty("Pinned");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.Pinned

        #region #(Infragistics.Win.Description.CellInfoDescription.EditFontFamily)




		/// <summary>
		/// Editing font family. It is kept separate from FontFamily and ActualFontFamily.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("editFontFamily")]
        public string EditFontFamily
        {
            get
            {
                return _editFontFamily;
            }

			set
			{
				_editFontFamily = value;
				this.MarkDirty("EditFontFamily");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditFontFamily

        #region #(Infragistics.Win.Description.CellInfoDescription.EditFontSize)




		/// <summary>
		/// Double that defaults to 0. It is not inherited from FontSize.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("editFontSize")]
        public double EditFontSize
        {
            get
            {
                return _editFontSize;
            }

			set
			{
				_editFontSize = value;
				this.MarkDirty("EditFontSize");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditFontSize

        #region #(Infragistics.Win.Description.CellInfoDescription.EditFontStyle)




		/// <summary>
		/// Stored as given, separately from FontStyle.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("editFontStyle")]
        public string EditFontStyle
        {
            get
            {
                return _editFontStyle;
            }

			set
			{
				_editFontStyle = value;
				this.MarkDirty("EditFontStyle");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditFontStyle

        #region #(Infragistics.Win.Description.CellInfoDescription.EditFontWeight)




		/// <summary>
		/// String, like FontWeight. It is stored without validation.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientNameAttribute("editFontWeight")]
        public string EditFontWeight
        {
            get
            {
                return _editFontWeight;
            }

			set
			{
				_editFontWeight = value;
				this.MarkDirty("EditFontWeight");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditFontWeight

        #region #(Infragistics.Win.Description.CellInfoDescription.IsEdited)




		/// <summary>
		/// Not set from any comparison of OriginalValueRef and RenderValue. It changes only when
		/// assigned.
		/// </summary>
		[ClientNameAttribute("isEdited")]
        public bool IsEdited
        {
            get
            {
                return _isEdited;
            }

			set
			{
				_isEdited = value;
				this.MarkDirty("IsEdited");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsEdited

        #region #(Infragistics.Win.Description.CellInfoDescription.IsDeleted)




		/// <summary>
		/// Can be true together with IsEdited. DeletedTextColor is not applied as a consequence.
		/// </summary>
		[ClientNameAttribute("isDeleted")]
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }

			set
			{
				_isDeleted = value;
				this.MarkDirty("IsDeleted");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsDeleted

        #region #(Infragistics.Win.Description.CellInfoDescription.EditError)




		/// <summary>
		/// Null by default. Assigning text does not set ErrorBorder or the error widths.
		/// </summary>
		[ClientNameAttribute("editError")]
        public string EditError
        {
            get
            {
                return _editError;
            }

			set
			{
				_editError = value;
				this.MarkDirty("EditError");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditError

        #region #(Infragistics.Win.Description.CellInfoDescription.IsInEditMode)




		/// <summary>
		/// Independent of IsEdited and EditID. Entering or leaving edit mode changes neither of
		/// them.
		/// </summary>
		[ClientNameAttribute("isInEditMode")]
        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }

			set
			{
				_isInEditMode = value;
				this.MarkDirty("IsInEditMode");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.IsInEditMode

        #region #(Infragistics.Win.Description.CellInfoDescription.EditID)




		/// <summary>
		/// Not incremented automatically, so callers assign each value. Reassigning the same ID
		/// still calls MarkDirty.
		/// </summary>
		[ClientNameAttribute("editID")]
        public int EditID
        {
            get
            {
                return _editID;
            }

			set
			{
				_editID = value;
				this.MarkDirty("EditID");
            }
        }

        #endregion //Infragistics.Win.Description.CellInfoDescription.EditID
    }
}
