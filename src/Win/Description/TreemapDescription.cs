using System;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections.Concurrent;

namespace Infragistics.Win.Description
{
	#region TreemapDescription

	/// <summary>
	/// A description of a Fensarix.Win.DataVisualization.Treemap.
	/// </summary>
	[DontHideAttribute]
    [DontObfuscate]
    public class TreemapDescription : Description
	{
		#region Private Fields

		/// <summary>
		/// Every field starts at its type default until a setter runs. Strings and arrays start as
		/// null, numbers as zero, and the bool as false. A value that was never set is therefore
		/// indistinguishable from one explicitly set to that default, except through the dirty
		/// record.
		/// </summary>
		private string _valueMemberPath;
		private string _rootTitle;
		private string _breadcrumbSequence;
		private string _parentIdMemberPath;
		private string _labelMemberPath;
		private string _customValueMemberPath;
		private string _idMemberPath;
		private string _dataSourceRef;
		/// <summary>
		/// The array is stored by reference. Changing an element in place after assignment records
		/// no dirty key, so only reassigning the whole array through FillBrushes marks it as
		/// changed.
		/// </summary>
		private string[] _fillBrushes;
		/// <summary>
		/// Same rule as FillBrushes: the array is kept as handed in. Editing its entries later goes
		/// unrecorded unless the property is assigned again.
		/// </summary>
		private TreemapNodeStyleMappingDescription[] _styleMappings;
		private string _fillScaleMode;
		private bool _isFillScaleLogarithmic;
		/// <summary>
		/// The default is zero, so this stays zero until FillScaleLogarithmBase is assigned, even
		/// if IsFillScaleLogarithmic is set to true.
		/// </summary>
		private int _fillScaleLogarithmBase;
		private double _fillScaleMinimumValue;
		private double _fillScaleMaximumValue;
		private string _labelVerticalFitMode;
		private string _labelHorizontalFitMode;
		private string _overlayHeaderHoverBackground;
		private string _headerHoverBackground;
		private string _headerBackground;
		private string _overlayHeaderBackground;
		private string _headerTextColor;
		private string _headerDarkTextColor;
		private string _textColor;
		private string _darkTextColor;
		private string _headerHoverTextColor;
		private string _headerHoverDarkTextColor;
		private string _fontFamily;
		private double _fontSize;
		private string _fontStyle;
		private string _fontWeight;
		private string _headerFontFamily;
		private double _headerFontSize;
		private string _headerFontStyle;
		private string _headerFontWeight;
		private string _headerDisplayMode;
		private double _headerLabelLeftMargin;
		private double _headerLabelTopMargin;
		private double _headerLabelRightMargin;
		private double _headerLabelBottomMargin;
		private double _overlayHeaderLabelLeftMargin;
		private double _overlayHeaderLabelTopMargin;
		private double _overlayHeaderLabelRightMargin;
		private double _overlayHeaderLabelBottomMargin;
		private double _labelLeftMargin;
		private double _labelTopMargin;
		private double _labelRightMargin;
		private double _labelBottomMargin;
		private double _parentNodeLeftMargin;
		private double _parentNodeTopMargin;
		private double _parentNodeRightMargin;
		private double _parentNodeBottomMargin;
		private double _parentNodeLeftPadding;
		private double _parentNodeTopPadding;
		private double _parentNodeRightPadding;
		private double _parentNodeBottomPadding;
		private string _labelHorizontalAlignment;
		private string _labelVerticalAlignment;
		private double _headerHeight;
		private string _outline;
		private double _strokeThickness;
		private string _layoutOrientation;
		private string _layoutType;
		private double _minimumDisplaySize;
		private int _transitionDuration;
		private double _pixelScalingRatio;
		private double _actualPixelScalingRatio;
		private double _interactionPixelScalingRatio;
		private double _actualInteractionPixelScalingRatio;
		private string _focusItemRef;
		private string _nodeStyling;
		private string _nodePointerOver;
		private string _nodePointerEnter;
		private string _nodePointerLeave;
		private string _nodePointerPressed;
		private string _nodePointerReleased;
		private string _width;
		private string _height;
		private string _background;

		#endregion //Private Fields	

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TreemapDescription"/> class.
		/// </summary>
		public TreemapDescription()
		{

		}

		#endregion //Constructors

		#region Public Properties

		#region Type
		/// <summary>
		/// Gets the Type of the Control in String format
		/// </summary>
		public virtual string Type
		{
			// This fixed string is the same for every instance and has no setter, so it never
			// records a dirty key.
			get { return "Treemap"; }
		}
		#endregion //Type

		#region ValueMemberPath
		/// <summary>
		/// Gets or sets the value member path. Specifies the member path to bind the values of the Treemap to. The path can be of complex nature following the standard path rules, including indexed ones.
		/// </summary>
		[ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get { return this._valueMemberPath; }
			set 
			{
				// Every setter in this class follows this pattern: store the value, then record
				// the property's own name as dirty. There is no equality check, so assigning the
				// same value again still marks the property dirty, and null is stored and recorded
				// like any other value.
				this._valueMemberPath = value; 
				// The string passed here must equal the property name exactly. A typo would record
				// an unrelated key while the value itself still changes.
				this.MarkDirty("ValueMemberPath");
			}
		}
		#endregion //ValueMemberPath

		#region RootTitle
		/// <summary>
		/// Specifies the title to use for the root node of the treemap for breadcrumb purposes.
		/// </summary>
		[ClientName("rootTitle")]
		public string RootTitle
		{
			get { return this._rootTitle; }
			set 
			{
				this._rootTitle = value; 
				this.MarkDirty("RootTitle");
			}
		}
		#endregion //RootTitle

		#region BreadcrumbSequence
		/// <summary>
		/// Specifies the format for generating names of items in overlay mode.
		/// </summary>
		[ClientName("breadcrumbSequence")]
		public string BreadcrumbSequence
		{
			get { return this._breadcrumbSequence; }
			set 
			{
				this._breadcrumbSequence = value; 
				this.MarkDirty("BreadcrumbSequence");
			}
		}
		#endregion //BreadcrumbSequence

		#region ParentIdMemberPath
		/// <summary>
		/// Gets or sets the parent id member path.
		/// </summary>
		[ClientName("parentIdMemberPath")]
		public string ParentIdMemberPath
		{
			get { return this._parentIdMemberPath; }
			set 
			{
				this._parentIdMemberPath = value; 
				this.MarkDirty("ParentIdMemberPath");
			}
		}
		#endregion //ParentIdMemberPath

		#region LabelMemberPath
		/// <summary>
		/// Gets or sets the label member path. The path can be of complex nature following the standard path rules, including indexed ones.
		/// </summary>
		[ClientName("labelMemberPath")]
		public string LabelMemberPath
		{
			get { return this._labelMemberPath; }
			set 
			{
				this._labelMemberPath = value; 
				this.MarkDirty("LabelMemberPath");
			}
		}
		#endregion //LabelMemberPath

		#region CustomValueMemberPath
		/// <summary>
		/// Gets or sets the custom value member path.
		/// </summary>
		[ClientName("customValueMemberPath")]
		public string CustomValueMemberPath
		{
			get { return this._customValueMemberPath; }
			set 
			{
				this._customValueMemberPath = value; 
				this.MarkDirty("CustomValueMemberPath");
			}
		}
		#endregion //CustomValueMemberPath

		#region IdMemberPath
		/// <summary>
		/// Gets or sets the id member path. The path can be of complex nature following the standard path rules, including indexed ones.
		/// </summary>
		[ClientName("idMemberPath")]
		public string IdMemberPath
		{
			get { return this._idMemberPath; }
			set 
			{
				this._idMemberPath = value; 
				this.MarkDirty("IdMemberPath");
			}
		}
		#endregion //IdMemberPath
			
		#region DataSourceRef
		/// <summary>
		/// Gets or sets a reference to a defined data source. The reference name is the same as the key for the data source in the dataSources dictionary.
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get { return this._dataSourceRef; }
			set 
			{
				// Only the reference name is kept here. Nothing in this setter checks that a data
				// source with that key exists.
				this._dataSourceRef = value; 
				this.MarkDirty("DataSourceRef");
			}
		}
		#endregion //DataSourceRef

		#region FillBrushes
		/// <summary>
		/// Gets or sets the fill brushes.
		/// </summary>
		[ClientName("fillBrushes")]
		public string[] FillBrushes
		{
			get { return this._fillBrushes; }
			set 
			{
				// The caller's array is kept as is, and a null array is accepted and recorded.
				this._fillBrushes = value; 
				this.MarkDirty("FillBrushes");
			}
		}
		#endregion //FillBrushes

		#region StyleMappings
		/// <summary>
		/// Gets or sets the style mappings.
		/// </summary>
		[ClientName("styleMappings")]
		public TreemapNodeStyleMappingDescription[] StyleMappings
		{
			get { return this._styleMappings; }
			set 
			{
				// As with FillBrushes, the array reference is stored directly, and later in-place
				// edits to its elements are not recorded.
				this._styleMappings = value; 
				this.MarkDirty("StyleMappings");
			}
		}
		#endregion //StyleMappings

		#region FillScaleMode
		/// <summary>
		/// Gets or sets fill scale mode.
		/// </summary>
		[ClientName("fillScaleMode")]
		public string FillScaleMode
		{
			get { return this._fillScaleMode; }
			set 
			{
				this._fillScaleMode = value; 
				this.MarkDirty("FillScaleMode");
			}
		}
		#endregion //FillScaleMode

		#region IsFillScaleLogarithmic
		/// <summary>
		/// Gets or sets whether the scaling is logarithmic.
		/// </summary>
		[ClientName("isFillScaleLogarithmic")]
		public bool IsFillScaleLogarithmic
		{
			get { return this._isFillScaleLogarithmic; }
			set 
			{
				// Setting false on a fresh instance still records the key, even though false is
				// already the default.
				this._isFillScaleLogarithmic = value; 
				this.MarkDirty("IsFillScaleLogarithmic");
			}
		}
		#endregion //IsFillScaleLogarithmic
			
		#region FillScaleLogarithmBase
		/// <summary>
		/// Gets or sets logarithm base.
		/// </summary>
		[ClientName("fillScaleLogarithmBase")]
		public int FillScaleLogarithmBase
		{
			get { return this._fillScaleLogarithmBase; }
			set 
			{
				// No range check is made here, so zero, one or negative bases are stored and
				// recorded as given.
				this._fillScaleLogarithmBase = value; 
				this.MarkDirty("FillScaleLogarithmBase");
			}
		}
		#endregion //FillScaleLogarithmBase
			
		#region FillScaleMinimumValue
		/// <summary>
		/// Specifies the minimum allowed value to use for scaling when applying fills/styles.
		/// </summary>
		[ClientName("fillScaleMinimumValue")]
		public double FillScaleMinimumValue
		{
			get { return this._fillScaleMinimumValue; }
			set 
			{
				// The minimum and maximum are set independently and never compared, so a minimum
				// above the maximum is stored without complaint.
				this._fillScaleMinimumValue = value; 
				this.MarkDirty("FillScaleMinimumValue");
			}
		}
		#endregion //FillScaleMinimumValue
			
		#region FillScaleMaximumValue
		/// <summary>
		/// Specifies the maximum allowed value to use for scaling when applying fills/styles.
		/// </summary>
		[ClientName("fillScaleMaximumValue")]
		public double FillScaleMaximumValue
		{
			get { return this._fillScaleMaximumValue; }
			set 
			{
				// Independent of FillScaleMinimumValue, and no ordering between the two is
				// enforced here.
				this._fillScaleMaximumValue = value; 
				this.MarkDirty("FillScaleMaximumValue");
			}
		}
		#endregion //FillScaleMaximumValue

		#region LabelVerticalFitMode
		/// <summary>
		/// Gets or sets node vertical label fit mode.
		/// </summary>
		[ClientName("labelVerticalFitMode")]
		public string LabelVerticalFitMode
		{
			get { return this._labelVerticalFitMode; }
			set 
			{
				this._labelVerticalFitMode = value; 
				this.MarkDirty("LabelVerticalFitMode");
			}
		}
		#endregion //LabelVerticalFitMode
			
		#region LabelHorizontalFitMode
		/// <summary>
		/// Gets or sets node horizontal label fit mode.
		/// </summary>
		[ClientName("labelHorizontalFitMode")]
		public string LabelHorizontalFitMode
		{
			get { return this._labelHorizontalFitMode; }
			set 
			{
				this._labelHorizontalFitMode = value; 
				this.MarkDirty("LabelHorizontalFitMode");
			}
		}
		#endregion //LabelHorizontalFitMode
	
		#region OverlayHeaderHoverBackground
		/// <summary>
		/// Gets or sets overlay header hover background color.
		/// </summary>
		[ClientName("overlayHeaderHoverBackground")]
		public string OverlayHeaderHoverBackground
		{
			get { return this._overlayHeaderHoverBackground; }
			set 
			{
				this._overlayHeaderHoverBackground = value; 
				this.MarkDirty("OverlayHeaderHoverBackground");
			}
		}
		#endregion //OverlayHeaderHoverBackground

		#region HeaderHoverBackground
		/// <summary>
		/// Gets or sets header hover background.
		/// </summary>
		[ClientName("headerHoverBackground")]
		public string HeaderHoverBackground
		{
			get { return this._headerHoverBackground; }
			set 
			{
				this._headerHoverBackground = value; 
				this.MarkDirty("HeaderHoverBackground");
			}
		}
		#endregion //HeaderHoverBackground

		#region HeaderBackground
		/// <summary>
		/// Gets or sets header background.
		/// </summary>
		[ClientName("headerBackground")]
		public string HeaderBackground
		{
			get { return this._headerBackground; }
			set 
			{
				this._headerBackground = value; 
				this.MarkDirty("HeaderBackground");
			}
		}
		#endregion //HeaderBackground

		#region OverlayHeaderBackground
		/// <summary>
		/// Gets or sets overlay header background.
		/// </summary>
		[ClientName("overlayHeaderBackground")]
		public string OverlayHeaderBackground
		{
			get { return this._overlayHeaderBackground; }
			set 
			{
				this._overlayHeaderBackground = value; 
				this.MarkDirty("OverlayHeaderBackground");
			}
		}
		#endregion //OverlayHeaderBackground

		#region HeaderTextColor
		/// <summary>
		/// Gets or sets header text color.
		/// </summary>
		[ClientName("headerTextColor")]
		public string HeaderTextColor
		{
			get { return this._headerTextColor; }
			set 
			{
				this._headerTextColor = value; 
				this.MarkDirty("HeaderTextColor");
			}
		}
		#endregion //HeaderTextColor

		#region HeaderDarkTextColor
		/// <summary>
		/// Gets or sets header dark text color.
		/// </summary>
		[ClientName("headerDarkTextColor")]
		public string HeaderDarkTextColor
		{
			get { return this._headerDarkTextColor; }
			set 
			{
				this._headerDarkTextColor = value; 
				this.MarkDirty("HeaderDarkTextColor");
			}
		}
		#endregion //HeaderDarkTextColor

		#region TextColor
		/// <summary>
		/// Gets or sets text color.
		/// </summary>
		[ClientName("textColor")]
		public string TextColor
		{
			get { return this._textColor; }
			set 
			{
				this._textColor = value; 
				this.MarkDirty("TextColor");
			}
		}
		#endregion //TextColor

		#region DarkTextColor
		/// <summary>
		/// Gets or sets dark text color.
		/// </summary>
		[ClientName("darkTextColor")]
		public string DarkTextColor
		{
			get { return this._darkTextColor; }
			set 
			{
				this._darkTextColor = value; 
				this.MarkDirty("DarkTextColor");
			}
		}
		#endregion //DarkTextColor

		#region HeaderHoverTextColor
		/// <summary>
		/// Gets or sets header hover text color.
		/// </summary>
		[ClientName("headerHoverTextColor")]
		public string HeaderHoverTextColor
		{
			get { return this._headerHoverTextColor; }
			set 
			{
				this._headerHoverTextColor = value; 
				this.MarkDirty("HeaderHoverTextColor");
			}
		}
		#endregion //HeaderHoverTextColor

		#region HeaderHoverDarkTextColor
		/// <summary>
		/// Gets or sets header hover dark text color.
		/// </summary>
		[ClientName("headerHoverDarkTextColor")]
		public string HeaderHoverDarkTextColor
		{
			get { return this._headerHoverDarkTextColor; }
			set 
			{
				this._headerHoverDarkTextColor = value; 
				this.MarkDirty("HeaderHoverDarkTextColor");
			}
		}
		#endregion //HeaderHoverDarkTextColor

		#region FontFamily
		/// <summary>
		/// Gets or sets font family.
		/// </summary>
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily
		{
			get { return this._fontFamily; }
			set 
			{
				this._fontFamily = value; 
				this.MarkDirty("FontFamily");
			}
		}
		#endregion //FontFamily
			
		#region FontSize
		/// <summary>
		/// Gets or sets font size.
		/// </summary>
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize
		{
			get { return this._fontSize; }
			set 
			{
				// FontSize is stored as a double with no lower bound, so zero is both the default
				// and an accepted value.
				this._fontSize = value; 
				this.MarkDirty("FontSize");
			}
		}
		#endregion //FontSize

		#region FontStyle
		/// <summary>
		/// Gets or sets font style.
		/// </summary>
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle
		{
			get { return this._fontStyle; }
			set 
			{
				this._fontStyle = value; 
				this.MarkDirty("FontStyle");
			}
		}
		#endregion //FontStyle

		#region FontWeight
		/// <summary>
		/// Gets or sets font weight.
		/// </summary>
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight
		{
			get { return this._fontWeight; }
			set 
			{
				this._fontWeight = value; 
				this.MarkDirty("FontWeight");
			}
		}
		#endregion //FontWeight

		#region HeaderFontFamily
		/// <summary>
		/// Gets or sets header font family.
		/// </summary>
		[NativeProperty]
		[ClientName("headerFontFamily")]
		public string HeaderFontFamily
		{
			get { return this._headerFontFamily; }
			set 
			{
				this._headerFontFamily = value; 
				this.MarkDirty("HeaderFontFamily");
			}
		}
		#endregion //HeaderFontFamily

		#region HeaderFontSize
		/// <summary>
		/// Gets or sets header font size.
		/// </summary>
		[NativeProperty]
		[ClientName("headerFontSize")]
		public double HeaderFontSize
		{
			get { return this._headerFontSize; }
			set 
			{
				// HeaderFontSize follows the same rule as FontSize: zero is the default, and no
				// bound is enforced.
				this._headerFontSize = value; 
				this.MarkDirty("HeaderFontSize");
			}
		}
		#endregion //HeaderFontSize

		#region HeaderFontStyle
		/// <summary>
		/// Gets or sets header font style.
		/// </summary>
		[NativeProperty]
		[ClientName("headerFontStyle")]
		public string HeaderFontStyle
		{
			get { return this._headerFontStyle; }
			set 
			{
				this._headerFontStyle = value; 
				this.MarkDirty("HeaderFontStyle");
			}
		}
		#endregion //HeaderFontStyle

		#region HeaderFontWeight
		/// <summary>
		/// Gets or sets header font weight.
		/// </summary>
		[NativeProperty]
		[ClientName("headerFontWeight")]
		public string HeaderFontWeight
		{
			get { return this._headerFontWeight; }
			set 
			{
				this._headerFontWeight = value; 
				this.MarkDirty("HeaderFontWeight");
			}
		}
		#endregion //HeaderFontWeight

		#region HeaderDisplayMode
		/// <summary>
		/// Gets or sets header display mode.
		/// </summary>
		[ClientName("headerDisplayMode")]
		public string HeaderDisplayMode
		{
			get { return this._headerDisplayMode; }
			set 
			{
				this._headerDisplayMode = value; 
				this.MarkDirty("HeaderDisplayMode");
			}
		}
		#endregion //HeaderDisplayMode
			
		#region HeaderLabelLeftMargin
		/// <summary>
		/// Gets or sets header label left margin.
		/// </summary>
		[ClientName("headerLabelLeftMargin")]
		public double HeaderLabelLeftMargin
		{
			get { return this._headerLabelLeftMargin; }
			set 
			{
				this._headerLabelLeftMargin = value; 
				this.MarkDirty("HeaderLabelLeftMargin");
			}
		}
		#endregion //HeaderLabelLeftMargin
			
		#region HeaderLabelTopMargin
		/// <summary>
		/// Gets or sets header label top margin.
		/// </summary>
		[ClientName("headerLabelTopMargin")]
		public double HeaderLabelTopMargin
		{
			get { return this._headerLabelTopMargin; }
			set 
			{
				this._headerLabelTopMargin = value; 
				this.MarkDirty("HeaderLabelTopMargin");
			}
		}
		#endregion //HeaderLabelTopMargin
			
		#region HeaderLabelRightMargin
		/// <summary>
		/// Gets or sets header label right margin.
		/// </summary>
		[ClientName("headerLabelRightMargin")]
		public double HeaderLabelRightMargin
		{
			get { return this._headerLabelRightMargin; }
			set 
			{
				this._headerLabelRightMargin = value; 
				this.MarkDirty("HeaderLabelRightMargin");
			}
		}
		#endregion //HeaderLabelRightMargin
			
		#region HeaderLabelBottomMargin
		/// <summary>
		/// Gets or sets header label bottom margin.
		/// </summary>
		[ClientName("headerLabelBottomMargin")]
		public double HeaderLabelBottomMargin
		{
			get { return this._headerLabelBottomMargin; }
			set 
			{
				this._headerLabelBottomMargin = value; 
				this.MarkDirty("HeaderLabelBottomMargin");
			}
		}
		#endregion //HeaderLabelBottomMargin
			
		#region OverlayHeaderLabelLeftMargin
		/// <summary>
		/// Gets or sets overlay header label left margin.
		/// </summary>
		[ClientName("overlayHeaderLabelLeftMargin")]
		public double OverlayHeaderLabelLeftMargin
		{
			get { return this._overlayHeaderLabelLeftMargin; }
			set 
			{
				this._overlayHeaderLabelLeftMargin = value; 
				this.MarkDirty("OverlayHeaderLabelLeftMargin");
			}
		}
		#endregion //OverlayHeaderLabelLeftMargin
			
		#region OverlayHeaderLabelTopMargin
		/// <summary>
		/// Gets or sets overlay header label top margin.
		/// </summary>
		[ClientName("overlayHeaderLabelTopMargin")]
		public double OverlayHeaderLabelTopMargin
		{
			get { return this._overlayHeaderLabelTopMargin; }
			set 
			{
				this._overlayHeaderLabelTopMargin = value; 
				this.MarkDirty("OverlayHeaderLabelTopMargin");
			}
		}
		#endregion //OverlayHeaderLabelTopMargin
			
		#region OverlayHeaderLabelRightMargin
		/// <summary>
		/// Gets or sets overlay header label right margin.
		/// </summary>
		[ClientName("overlayHeaderLabelRightMargin")]
		public double OverlayHeaderLabelRightMargin
		{
			get { return this._overlayHeaderLabelRightMargin; }
			set 
			{
				this._overlayHeaderLabelRightMargin = value; 
				this.MarkDirty("OverlayHeaderLabelRightMargin");
			}
		}
		#endregion //OverlayHeaderLabelRightMargin
			
		#region OverlayHeaderLabelBottomMargin
		/// <summary>
		/// Gets or sets overlay header label bottom margin.
		/// </summary>
		[ClientName("overlayHeaderLabelBottomMargin")]
		public double OverlayHeaderLabelBottomMargin
		{
			get { return this._overlayHeaderLabelBottomMargin; }
			set 
			{
				this._overlayHeaderLabelBottomMargin = value; 
				this.MarkDirty("OverlayHeaderLabelBottomMargin");
			}
		}
		#endregion //OverlayHeaderLabelBottomMargin
			
		#region LabelLeftMargin
		/// <summary>
		/// Gets or sets node label left margin.
		/// </summary>
		[ClientName("labelLeftMargin")]
		public double LabelLeftMargin
		{
			get { return this._labelLeftMargin; }
			set 
			{
				this._labelLeftMargin = value; 
				this.MarkDirty("LabelLeftMargin");
			}
		}
		#endregion //LabelLeftMargin

		#region LabelTopMargin
		/// <summary>
		/// Gets or sets node label top margin.
		/// </summary>
		[ClientName("labelTopMargin")]
		public double LabelTopMargin
		{
			get { return this._labelTopMargin; }
			set 
			{
				this._labelTopMargin = value; 
				this.MarkDirty("LabelTopMargin");
			}
		}
		#endregion //LabelTopMargin

		#region LabelRightMargin
		/// <summary>
		/// Gets or sets node label right margin.
		/// </summary>
		[ClientName("labelRightMargin")]
		public double LabelRightMargin
		{
			get { return this._labelRightMargin; }
			set 
			{
				this._labelRightMargin = value; 
				this.MarkDirty("LabelRightMargin");
			}
		}
		#endregion //LabelRightMargin
			
		#region LabelBottomMargin
		/// <summary>
		/// Gets or sets node label bottom margin.
		/// </summary>
		[ClientName("labelBottomMargin")]
		public double LabelBottomMargin
		{
			get { return this._labelBottomMargin; }
			set 
			{
				this._labelBottomMargin = value; 
				this.MarkDirty("LabelBottomMargin");
			}
		}
		#endregion //LabelBottomMargin

		#region ParentNodeLeftMargin
		/// <summary>
		/// Gets or sets margin that applies only to parent nodes.
		/// </summary>
		[ClientName("parentNodeLeftMargin")]
		public double ParentNodeLeftMargin
		{
			get { return this._parentNodeLeftMargin; }
			set 
			{
				// Each of the four sides is set and recorded separately, so changing all of them
				// records four dirty keys.
				this._parentNodeLeftMargin = value; 
				this.MarkDirty("ParentNodeLeftMargin");
			}
		}
		#endregion //ParentNodeLeftMargin
			
		#region ParentNodeTopMargin
		/// <summary>
		/// Gets or sets margin that applies only to parent nodes.
		/// </summary>
		[ClientName("parentNodeTopMargin")]
		public double ParentNodeTopMargin
		{
			get { return this._parentNodeTopMargin; }
			set 
			{
				this._parentNodeTopMargin = value; 
				this.MarkDirty("ParentNodeTopMargin");
			}
		}
		#endregion //ParentNodeTopMargin

		#region ParentNodeRightMargin
		/// <summary>
		/// Gets or sets margin that applies only to parent nodes.
		/// </summary>
		[ClientName("parentNodeRightMargin")]
		public double ParentNodeRightMargin
		{
			get { return this._parentNodeRightMargin; }
			set 
			{
				this._parentNodeRightMargin = value; 
				this.MarkDirty("ParentNodeRightMargin");
			}
		}
		#endregion //ParentNodeRightMargin

		#region ParentNodeBottomMargin
		/// <summary>
		/// Gets or sets margin that applies only to parent nodes.
		/// </summary>
		[ClientName("parentNodeBottomMargin")]
		public double ParentNodeBottomMargin
		{
			get { return this._parentNodeBottomMargin; }
			set 
			{
				this._parentNodeBottomMargin = value; 
				this.MarkDirty("ParentNodeBottomMargin");
			}
		}
		#endregion //ParentNodeBottomMargin
			
		#region ParentNodeLeftPadding
		/// <summary>
		/// Gets or sets padding for parent node label.
		/// </summary>
		[ClientName("parentNodeLeftPadding")]
		public double ParentNodeLeftPadding
		{
			get { return this._parentNodeLeftPadding; }
			set 
			{
				// The padding sides, like the margin sides, are independent values and are
				// recorded one key per side.
				this._parentNodeLeftPadding = value; 
				this.MarkDirty("ParentNodeLeftPadding");
			}
		}
		#endregion //ParentNodeLeftPadding
			
		#region ParentNodeTopPadding
		/// <summary>
		/// Gets or sets padding for parent node label.
		/// </summary>
		[ClientName("parentNodeTopPadding")]
		public double ParentNodeTopPadding
		{
			get { return this._parentNodeTopPadding; }
			set 
			{
				this._parentNodeTopPadding = value; 
				this.MarkDirty("ParentNodeTopPadding");
			}
		}
		#endregion //ParentNodeTopPadding
			
		#region ParentNodeRightPadding
		/// <summary>
		/// Gets or sets padding for parent node label.
		/// </summary>
		[ClientName("parentNodeRightPadding")]
		public double ParentNodeRightPadding
		{
			get { return this._parentNodeRightPadding; }
			set 
			{
				this._parentNodeRightPadding = value; 
				this.MarkDirty("ParentNodeRightPadding");
			}
		}
		#endregion //ParentNodeRightPadding
			
		#region ParentNodeBottomPadding
		/// <summary>
		/// Gets or sets padding for parent node label.
		/// </summary>
		[ClientName("parentNodeBottomPadding")]
		public double ParentNodeBottomPadding
		{
			get { return this._parentNodeBottomPadding; }
			set 
			{
				this._parentNodeBottomPadding = value; 
				this.MarkDirty("ParentNodeBottomPadding");
			}
		}
		#endregion //ParentNodeBottomPadding
			
		#region LabelHorizontalAlignment
		/// <summary>
		/// Gets or sets horizontal label alignment.
		/// </summary>
		[ClientName("labelHorizontalAlignment")]
		public string LabelHorizontalAlignment
		{
			get { return this._labelHorizontalAlignment; }
			set 
			{
				this._labelHorizontalAlignment = value; 
				this.MarkDirty("LabelHorizontalAlignment");
			}
		}
		#endregion //LabelHorizontalAlignment
	
		#region LabelVerticalAlignment
		/// <summary>
		/// Gets or sets vertical label alignment.
		/// </summary>
		[ClientName("labelVerticalAlignment")]
		public string LabelVerticalAlignment
		{
			get { return this._labelVerticalAlignment; }
			set 
			{
				this._labelVerticalAlignment = value; 
				this.MarkDirty("LabelVerticalAlignment");
			}
		}
		#endregion //LabelVerticalAlignment
			
		#region HeaderHeight
		/// <summary>
		/// Gets or sets header height.
		/// </summary>
		[ClientName("headerHeight")]
		public double HeaderHeight
		{
			get { return this._headerHeight; }
			set 
			{
				// No check ties HeaderHeight to the header label margins, so the margins can add
				// up to more than this height.
				this._headerHeight = value; 
				this.MarkDirty("HeaderHeight");
			}
		}
		#endregion //HeaderHeight

		#region Outline
		/// <summary>
		/// Gets or sets outline brush.
		/// </summary>
		[ClientName("outline")]
		public string Outline
		{
			get { return this._outline; }
			set 
			{
				this._outline = value; 
				this.MarkDirty("Outline");
			}
		}
		#endregion //Outline
			
		#region StrokeThickness
		/// <summary>
		/// Gets or sets stroke thickness.
		/// </summary>
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get { return this._strokeThickness; }
			set 
			{
				// Negative thickness values are stored unchanged.
				this._strokeThickness = value; 
				this.MarkDirty("StrokeThickness");
			}
		}
		#endregion //StrokeThickness
			
		#region LayoutOrientation
		/// <summary>
		/// Gets or sets layout orientation.
		/// </summary>
		[ClientName("layoutOrientation")]
		public string LayoutOrientation
		{
			get { return this._layoutOrientation; }
			set 
			{
				this._layoutOrientation = value; 
				this.MarkDirty("LayoutOrientation");
			}
		}
		#endregion //LayoutOrientation

		#region LayoutType
		/// <summary>
		/// Gets or sets layout type.
		/// </summary>
		[ClientName("layoutType")]
		public string LayoutType
		{
			get { return this._layoutType; }
			set 
			{
				this._layoutType = value; 
				this.MarkDirty("LayoutType");
			}
		}
		#endregion //LayoutType

		#region MinimumDisplaySize
		/// <summary>
		/// Gets or sets minimum display size.
		/// </summary>
		[ClientName("minimumDisplaySize")]
		public double MinimumDisplaySize
		{
			get { return this._minimumDisplaySize; }
			set 
			{
				// Zero is both the default and an accepted value, and no lower bound is enforced
				// here.
				this._minimumDisplaySize = value; 
				this.MarkDirty("MinimumDisplaySize");
			}
		}
		#endregion //MinimumDisplaySize

		#region TransitionDuration		
		/// <summary>
		/// Gets or sets transition duration
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get { return this._transitionDuration; }
			set 
			{
				// Stored as an int with no unit conversion or bounds check.
				this._transitionDuration = value; 
				this.MarkDirty("TransitionDuration");
			}
		}
		#endregion //TransitionDuration

		#region PixelScalingRatio
		/// <summary>
		/// Gets or sets the pixel scaling ratio used in rendering. 2.0 is optimal on retina rendering pathways.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get { return this._pixelScalingRatio; }
			set 
			{
				// No range check is made, so zero or negative ratios are stored as given.
				this._pixelScalingRatio = value; 
				this.MarkDirty("PixelScalingRatio");
			}
		}
		#endregion //PixelScalingRatio
		
		#region ActualPixelScalingRatio
		/// <summary>
		/// Gets the actual pixel scaling ratio the control will use for rendering in the current environment.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get { return this._actualPixelScalingRatio; }
			set 
			{
				// Despite the "Gets" wording in its summary, this has a public setter that records
				// a dirty key like any settable property.
				this._actualPixelScalingRatio = value; 
				this.MarkDirty("ActualPixelScalingRatio");
			}
		}
		#endregion //ActualPixelScalingRatio
		
		#region InteractionPixelScalingRatio
		/// <summary>
		/// Gets or sets the pixel scaling ratio used in interaction functionality. 1.0 is optimal for interaction affordances.
		/// </summary>
		[ClientName("interactionPixelScalingRatio")]
		public double InteractionPixelScalingRatio
		{
			get { return this._interactionPixelScalingRatio; }
			set 
			{
				this._interactionPixelScalingRatio = value; 
				this.MarkDirty("InteractionPixelScalingRatio");
			}
		}
		#endregion //InteractionPixelScalingRatio
		
		#region ActualInteractionPixelScalingRatio
		/// <summary>
		/// Gets the actual pixel scaling ratio the control will use for interaction functionality in the current environment.
		/// </summary>
		[ClientName("actualInteractionPixelScalingRatio")]
		public double ActualInteractionPixelScalingRatio
		{
			get { return this._actualInteractionPixelScalingRatio; }
			set 
			{
				// As with ActualPixelScalingRatio, assigning this value records it as dirty, just
				// like the user-facing ratio.
				this._actualInteractionPixelScalingRatio = value; 
				this.MarkDirty("ActualInteractionPixelScalingRatio");
			}
		}
		#endregion //ActualInteractionPixelScalingRatio
		
		#region FocusItemRef
		/// <summary>
		/// Specifies the data item to focus at design time.
		/// </summary>
		[ClientName("focusItemRef")]
		public string FocusItemRef
		{
			get { return this._focusItemRef; }
			set 
			{
				// Only the reference string is stored, and it is not resolved here.
				this._focusItemRef = value; 
				this.MarkDirty("FocusItemRef");
			}
		}
		#endregion //FocusItemRef
			
		#region NodeStyling
		/// <summary>
		/// Gets or sets a reference to a defined class selector object. The reference name is the same as the key for the class selector in the styles dictionary.
		/// </summary>
		[NativeProperty]
		[ClientName("nodeStylingRef")]
		public string NodeStylingRef
		{
			get { return this._nodeStyling; }
			set 
			{
				this._nodeStyling = value; 
				// The dirty key is the property name "NodeStylingRef", not the backing field's
				// name and not the client name "nodeStylingRef". Whatever reads the dirty set must
				// match the string passed here, so renaming the property means changing this
				// literal too.
				this.MarkDirty("NodeStylingRef");
			}
		}
		#endregion //NodeStyling

		#region NodePointerOver
		/// <summary>
		/// Gets or sets node pointer over style for all series.
		/// </summary>
		[NativeProperty]
		[ClientName("nodePointerOverRef")]
		public string NodePointerOverRef
		{
			get { return this._nodePointerOver; }
			set 
			{
				// The dirty key keeps the "Ref" suffix of the property name, while the backing
				// field drops it. The same applies to the pointer Enter, Leave, Pressed and
				// Released properties below.
				this._nodePointerOver = value; 
				this.MarkDirty("NodePointerOverRef");
			}
		}
		#endregion //NodePointerOver

		#region NodePointerEnter
		/// <summary>
		/// Gets or sets node pointer enter style for all series.
		/// </summary>
		[NativeProperty]
		[ClientName("nodePointerEnterRef")]
		public string NodePointerEnterRef
		{
			get { return this._nodePointerEnter; }
			set 
			{
				this._nodePointerEnter = value; 
				this.MarkDirty("NodePointerEnterRef");
			}
		}
		#endregion //NodePointerEnter

		#region NodePointerLeave
		/// <summary>
		/// Gets or sets node pointer leave style for all series.
		/// </summary>
		[NativeProperty]
		[ClientName("nodePointerLeaveRef")]
		public string NodePointerLeaveRef
		{
			get { return this._nodePointerLeave; }
			set 
			{
				this._nodePointerLeave = value; 
				this.MarkDirty("NodePointerLeaveRef");
			}
		}
		#endregion //NodePointerLeave

		#region NodePointerPressed
		/// <summary>
		/// Gets or sets node pointer pressed style for all series.
		/// </summary>
		[NativeProperty]
		[ClientName("nodePointerPressedRef")]
		public string NodePointerPressedRef
		{
			get { return this._nodePointerPressed; }
			set 
			{
				this._nodePointerPressed = value; 
				this.MarkDirty("NodePointerPressedRef");
			}
		}
		#endregion //NodePointerPressed

		#region NodePointerReleased
		/// <summary>
		/// Gets or sets node pointer released style for all series.
		/// </summary>
		[NativeProperty]
		[ClientName("nodePointerReleasedRef")]
		public string NodePointerReleasedRef
		{
			get { return this._nodePointerReleased; }
			set 
			{
				this._nodePointerReleased = value; 
				this.MarkDirty("NodePointerReleasedRef");
			}
		}
		#endregion //NodePointerReleased

		/// <summary>
		/// Width, Height and Background carry no ClientName attribute, unlike the properties above.
		/// They still record a dirty key the same way, using their own property name.
		/// </summary>
		public string Width
		{
			get { return this._width; }
			set
			{
				// Width is kept as a string, so no numeric parsing or validation happens here.
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		public string Height
		{
			get { return this._height; }
			set
			{
				// Height is kept as a string, and no parsing happens here.
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		public string Background
		{
			get { return this._background; }
			set
			{
				// Background records the key "Background", which is separate from HeaderBackground
				// and OverlayHeaderBackground.
				this._background = value;
				this.MarkDirty("Background");
			}
		}

        #endregion //Public Properties
    }

	#endregion //TreemapDescription
}
