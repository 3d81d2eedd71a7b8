/*
 * Abstract base for tool action descriptions: a flat set of layout, color, font, icon, command and
 * event-reference values plus a nested Actions array. Every setter stores the value and then calls
 * MarkDirty with the C# property name, which is also that property's key in
 * ToolActionDescriptionMetadata, so renaming a property means changing both places. No setter
 * validates, converts or compares values, so assigning an equal value still marks the property
 * dirty. Derived classes override Type to supply their own registration key.
 */
using System.Windows;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class ToolActionDescription : Description
	{
		/// <summary>
		/// Virtual so that each concrete action can return its own key; ToolAction itself is
		/// registered with metadata but no factory, because the class is abstract.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "ToolAction";
			}
		}
		/// <summary>
		/// Sets nothing, so every field starts at its language default: 0 for numbers, false for
		/// flags and null for strings, objects and the Actions array.
		/// </summary>
		public ToolActionDescription()
		{
		}
		/// <summary>
		/// Holds child actions of the same base type, so actions can nest into a tree.
		/// </summary>
		private ToolActionDescription[] _actions;
		[ClientName("actions")]
		public ToolActionDescription[] Actions
		{
			get
			{
				return this._actions;
			}
			// The array is stored by reference; replacing an element inside it later does not call
			// MarkDirty, only assigning a new array does.
			set
			{
				this._actions = value;
				this.MarkDirty("Actions");
			}
		}
		/// <summary>
		/// There is no range check, so negative or NaN widths are kept as given.
		/// </summary>
		private double _width;
		[ClientName("width")]
		public double Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}
		/// <summary>
		/// ParentId, BeforeId, AfterId and OverlayId are plain strings; nothing here checks that
		/// they name another action.
		/// </summary>
		private string _parentId;
		[ClientName("parentId")]
		public string ParentId
		{
			get
			{
				return this._parentId;
			}
			set
			{
				this._parentId = value;
				this.MarkDirty("ParentId");
			}
		}
		private string _beforeId;
		[ClientName("beforeId")]
		public string BeforeId
		{
			get
			{
				return this._beforeId;
			}
			set
			{
				this._beforeId = value;
				this.MarkDirty("BeforeId");
			}
		}
		private string _afterId;
		[ClientName("afterId")]
		public string AfterId
		{
			get
			{
				return this._afterId;
			}
			set
			{
				this._afterId = value;
				this.MarkDirty("AfterId");
			}
		}
		private string _overlayId;
		[ClientName("overlayId")]
		public string OverlayId
		{
			get
			{
				return this._overlayId;
			}
			set
			{
				this._overlayId = value;
				this.MarkDirty("OverlayId");
			}
		}
		/// <summary>
		/// Stored as a plain string; this class does no lookup or check on it.
		/// </summary>
		private string _commandId;
		[ClientName("commandId")]
		public string CommandId
		{
			get
			{
				return this._commandId;
			}
			set
			{
				this._commandId = value;
				this.MarkDirty("CommandId");
			}
		}
		private string _commandArgument;
		[ClientName("commandArgument")]
		public string CommandArgument
		{
			get
			{
				return this._commandArgument;
			}
			set
			{
				this._commandArgument = value;
				this.MarkDirty("CommandArgument");
			}
		}
		/// <summary>
		/// Declared as object and typed Unknown in the metadata; a number or flag assigned here is
		/// boxed.
		/// </summary>
		private object _commandArgumentValue;
		[ClientName("commandArgumentValue")]
		public object CommandArgumentValue
		{
			get
			{
				return this._commandArgumentValue;
			}
			set
			{
				this._commandArgumentValue = value;
				this.MarkDirty("CommandArgumentValue");
			}
		}
		/// <summary>
		/// Padding comes in four sides, each with a separate Actual counterpart; the paired values
		/// are independent fields, and nothing here derives one from the other.
		/// </summary>
		private double _paddingLeft;
		[ClientName("paddingLeft")]
		public double PaddingLeft
		{
			get
			{
				return this._paddingLeft;
			}
			set
			{
				this._paddingLeft = value;
				this.MarkDirty("PaddingLeft");
			}
		}
		/// <summary>
		/// Setting this marks only ActualPaddingLeft dirty; PaddingLeft is left unchanged.
		/// </summary>
		private double _actualPaddingLeft;
		[ClientName("actualPaddingLeft")]
		public double ActualPaddingLeft
		{
			get
			{
				return this._actualPaddingLeft;
			}
			set
			{
				this._actualPaddingLeft = value;
				this.MarkDirty("ActualPaddingLeft");
			}
		}
		private double _paddingRight;
		[ClientName("paddingRight")]
		public double PaddingRight
		{
			get
			{
				return this._paddingRight;
			}
			set
			{
				this._paddingRight = value;
				this.MarkDirty("PaddingRight");
			}
		}
		private double _actualPaddingRight;
		[ClientName("actualPaddingRight")]
		public double ActualPaddingRight
		{
			get
			{
				return this._actualPaddingRight;
			}
			set
			{
				this._actualPaddingRight = value;
				this.MarkDirty("ActualPaddingRight");
			}
		}
		private double _paddingBottom;
		[ClientName("paddingBottom")]
		public double PaddingBottom
		{
			get
			{
				return this._paddingBottom;
			}
			set
			{
				this._paddingBottom = value;
				this.MarkDirty("PaddingBottom");
			}
		}
		private double _actualPaddingBottom;
		[ClientName("actualPaddingBottom")]
		public double ActualPaddingBottom
		{
			get
			{
				return this._actualPaddingBottom;
			}
			set
			{
				this._actualPaddingBottom = value;
				this.MarkDirty("ActualPaddingBottom");
			}
		}
		private double _paddingTop;
		[ClientName("paddingTop")]
		public double PaddingTop
		{
			get
			{
				return this._paddingTop;
			}
			set
			{
				this._paddingTop = value;
				this.MarkDirty("PaddingTop");
			}
		}
		private double _actualPaddingTop;
		[ClientName("actualPaddingTop")]
		public double ActualPaddingTop
		{
			get
			{
				return this._actualPaddingTop;
			}
			set
			{
				this._actualPaddingTop = value;
				this.MarkDirty("ActualPaddingTop");
			}
		}
		/// <summary>
		/// Colors are kept as strings here, although the metadata types them as Brush; the setter
		/// does no parsing.
		/// </summary>
		private string _actualHoverBackground;
		[ClientName("actualHoverBackground")]
		public string ActualHoverBackground
		{
			get
			{
				return this._actualHoverBackground;
			}
			set
			{
				this._actualHoverBackground = value;
				this.MarkDirty("ActualHoverBackground");
			}
		}
		private string _hoverBackground;
		[ClientName("hoverBackground")]
		public string HoverBackground
		{
			get
			{
				return this._hoverBackground;
			}
			set
			{
				this._hoverBackground = value;
				this.MarkDirty("HoverBackground");
			}
		}
		private string _actualBackground;
		[ClientName("actualBackground")]
		public string ActualBackground
		{
			get
			{
				return this._actualBackground;
			}
			set
			{
				this._actualBackground = value;
				this.MarkDirty("ActualBackground");
			}
		}
		/// <summary>
		/// Background and ActualBackground, like the hover, text and disabled-text colors, follow
		/// the same plain-and-Actual pairing as the padding.
		/// </summary>
		private string _background;
		[ClientName("background")]
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}
		private string _actualTextColor;
		[ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get
			{
				return this._actualTextColor;
			}
			set
			{
				this._actualTextColor = value;
				this.MarkDirty("ActualTextColor");
			}
		}
		private string _textColor;
		[ClientName("textColor")]
		public string TextColor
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
		private string _actualDisabledTextColor;
		[ClientName("actualDisabledTextColor")]
		public string ActualDisabledTextColor
		{
			get
			{
				return this._actualDisabledTextColor;
			}
			set
			{
				this._actualDisabledTextColor = value;
				this.MarkDirty("ActualDisabledTextColor");
			}
		}
		private string _disabledTextColor;
		[ClientName("disabledTextColor")]
		public string DisabledTextColor
		{
			get
			{
				return this._disabledTextColor;
			}
			set
			{
				this._disabledTextColor = value;
				this.MarkDirty("DisabledTextColor");
			}
		}
		/// <summary>
		/// The four font properties carry NativeProperty, and their metadata entries are the only
		/// ones in ToolActionDescriptionMetadata with a parenthesized prefix before the type.
		/// </summary>
		private string _fontFamily;
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily
		{
			get
			{
				return this._fontFamily;
			}
			set
			{
				this._fontFamily = value;
				this.MarkDirty("FontFamily");
			}
		}
		/// <summary>
		/// Unlike the other three font values this is a double, typed Number:double in the
		/// metadata.
		/// </summary>
		private double _fontSize;
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize
		{
			get
			{
				return this._fontSize;
			}
			set
			{
				this._fontSize = value;
				this.MarkDirty("FontSize");
			}
		}
		private string _fontStyle;
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle
		{
			get
			{
				return this._fontStyle;
			}
			set
			{
				this._fontStyle = value;
				this.MarkDirty("FontStyle");
			}
		}
		private string _fontWeight;
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight
		{
			get
			{
				return this._fontWeight;
			}
			set
			{
				this._fontWeight = value;
				this.MarkDirty("FontWeight");
			}
		}
		/// <summary>
		/// Defaults to false; the disabled text colors are stored whether or not this flag is set.
		/// </summary>
		private bool _isDisabled;
		[ClientName("isDisabled")]
		public bool IsDisabled
		{
			get
			{
				return this._isDisabled;
			}
			set
			{
				this._isDisabled = value;
				this.MarkDirty("IsDisabled");
			}
		}
		/// <summary>
		/// Name, Title and Subtitle are independent strings; none is required or checked for
		/// uniqueness here.
		/// </summary>
		private string _name;
		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
		private string _title;
		[ClientName("title")]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
		}
		private string _subtitle;
		[ClientName("subtitle")]
		public string Subtitle
		{
			get
			{
				return this._subtitle;
			}
			set
			{
				this._subtitle = value;
				this.MarkDirty("Subtitle");
			}
		}
		/// <summary>
		/// IconName and IconCollectionName are two separate strings; this class does not combine or
		/// resolve them.
		/// </summary>
		private string _iconName;
		[ClientName("iconName")]
		public string IconName
		{
			get
			{
				return this._iconName;
			}
			set
			{
				this._iconName = value;
				this.MarkDirty("IconName");
			}
		}
		private string _iconCollectionName;
		[ClientName("iconCollectionName")]
		public string IconCollectionName
		{
			get
			{
				return this._iconCollectionName;
			}
			set
			{
				this._iconCollectionName = value;
				this.MarkDirty("IconCollectionName");
			}
		}
		/// <summary>
		/// The four view box values are independent doubles that all default to 0; nothing checks
		/// that the width or height is positive.
		/// </summary>
		private double _iconViewBoxLeft;
		[ClientName("iconViewBoxLeft")]
		public double IconViewBoxLeft
		{
			get
			{
				return this._iconViewBoxLeft;
			}
			set
			{
				this._iconViewBoxLeft = value;
				this.MarkDirty("IconViewBoxLeft");
			}
		}
		private double _iconViewBoxTop;
		[ClientName("iconViewBoxTop")]
		public double IconViewBoxTop
		{
			get
			{
				return this._iconViewBoxTop;
			}
			set
			{
				this._iconViewBoxTop = value;
				this.MarkDirty("IconViewBoxTop");
			}
		}
		private double _iconViewBoxWidth;
		[ClientName("iconViewBoxWidth")]
		public double IconViewBoxWidth
		{
			get
			{
				return this._iconViewBoxWidth;
			}
			set
			{
				this._iconViewBoxWidth = value;
				this.MarkDirty("IconViewBoxWidth");
			}
		}
		private double _iconViewBoxHeight;
		[ClientName("iconViewBoxHeight")]
		public double IconViewBoxHeight
		{
			get
			{
				return this._iconViewBoxHeight;
			}
			set
			{
				this._iconViewBoxHeight = value;
				this.MarkDirty("IconViewBoxHeight");
			}
		}
		/// <summary>
		/// Icon fill and stroke repeat the plain-and-Actual string pairing used for the other
		/// colors.
		/// </summary>
		private string _iconFill;
		[ClientName("iconFill")]
		public string IconFill
		{
			get
			{
				return this._iconFill;
			}
			set
			{
				this._iconFill = value;
				this.MarkDirty("IconFill");
			}
		}
		private string _actualIconFill;
		[ClientName("actualIconFill")]
		public string ActualIconFill
		{
			get
			{
				return this._actualIconFill;
			}
			set
			{
				this._actualIconFill = value;
				this.MarkDirty("ActualIconFill");
			}
		}
		private string _iconStroke;
		[ClientName("iconStroke")]
		public string IconStroke
		{
			get
			{
				return this._iconStroke;
			}
			set
			{
				this._iconStroke = value;
				this.MarkDirty("IconStroke");
			}
		}
		private string _actualIconStroke;
		[ClientName("actualIconStroke")]
		public string ActualIconStroke
		{
			get
			{
				return this._actualIconStroke;
			}
			set
			{
				this._actualIconStroke = value;
				this.MarkDirty("ActualIconStroke");
			}
		}
		/// <summary>
		/// Kept as a string; the metadata lists Visible and Collapsed as its names, but the setter
		/// accepts any string, including null.
		/// </summary>
		private string _visibility;
		[ClientName("visibility")]
		public string Visibility
		{
			get
			{
				return this._visibility;
			}
			set
			{
				this._visibility = value;
				this.MarkDirty("Visibility");
			}
		}
		/// <summary>
		/// The backing field name drops the Ref suffix that the property and its client name carry;
		/// the metadata maps this key to the onCommand event reference.
		/// </summary>
		private string _onCommand;
		[NativeProperty]
		[ClientName("onCommandRef")]
		public string OnCommandRef
		{
			get
			{
				return this._onCommand;
			}
			set
			{
				this._onCommand = value;
				this.MarkDirty("OnCommandRef");
			}
		}
		/// <summary>
		/// Same pattern as OnCommandRef, mapped in the metadata to the performed event reference.
		/// </summary>
		private string _performed;
		[NativeProperty]
		[ClientName("performedRef")]
		public string PerformedRef
		{
			get
			{
				return this._performed;
			}
			set
			{
				this._performed = value;
				this.MarkDirty("PerformedRef");
			}
		}
	}
}
