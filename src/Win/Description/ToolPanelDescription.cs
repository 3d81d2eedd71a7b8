/*
 * Defines serializable description objects for a tool panel, its content-refreshed event arguments
 * and a transaction state, each paired with a metadata class that registers it with a
 * TypeDescriptionContext. Each description class keeps plain values in private fields; every
 * setter stores the value and then calls the inherited MarkDirty with the property's name, and
 * getters just return the field. Each metadata class fills one static dictionary, from property
 * name to a type string, on first use. Register then gives the context that dictionary and a
 * factory lambda under a type name equal to the description's Type property. Registering the tool
 * panel also registers the event-args types it refers to, but only while the context does not yet
 * report its dictionary.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Infragistics.Win.Description {
#region ToolPanelDescription 
	/// <summary>
	/// Describes a tool panel as a flat set of settings; no setter validates or converts its value,
	/// so a negative padding, a zero RowHeight or a null string passes through unchanged.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ToolPanelDescription : Description {
		/// <summary>
		/// The setter stores the array reference as given, so changing elements of that same array
		/// later does not go through the setter and calls no MarkDirty.
		/// </summary>
		private ToolActionDescription[] _actions;
		private bool _showOnHover;
		private string _cellFontFamily;
		private double _cellFontSize;
		private string _cellFontStyle;
		private string _cellFontWeight;
		private string _baseTheme;
		private string _backgroundColor;
		/// <summary>
		/// Each setting from here down comes as a plain field and an Actual-prefixed field; the two
		/// are stored and marked dirty independently, and nothing in this class copies one into the
		/// other.
		/// </summary>
		private string _actualBackgroundColor;
		private string _submenuBackgroundColor;
		private string _actualSubmenuBackgroundColor;
		private string _groupHeaderBackgroundColor;
		private string _actualGroupHeaderBackgroundColor;
		private string _separatorBackgroundColor;
		private string _actualSeparatorBackgroundColor;
		private string _groupHeaderSeparatorBackgroundColor;
		private string _actualGroupHeaderSeparatorBackgroundColor;
		private string _hoverBackgroundColor;
		private string _actualHoverBackgroundColor;
		private string _textColor;
		private string _actualTextColor;
		private string _disabledTextColor;
		private string _actualDisabledTextColor;
		private string _groupHeaderTextColor;
		private string _actualGroupHeaderTextColor;
		private string _toolTipTextColor;
		private string _actualToolTipTextColor;
		private string _toolTipBackgroundColor;
		private string _actualToolTipBackgroundColor;
		/// <summary>
		/// Numeric fields start at 0.0 until set, and setting 0.0 still calls MarkDirty, so here a
		/// default and an explicitly set zero differ only in that call.
		/// </summary>
		private double _toolTipCornerRadius;
		private double _actualToolTipCornerRadius;
		private double _toolTipElevation;
		private double _actualToolTipElevation;
		private string _iconFill;
		private string _actualIconFill;
		private string _iconStroke;
		private string _actualIconStroke;
		private double _separatorVerticalPaddingLeft;
		private double _actualSeparatorVerticalPaddingLeft;
		private double _separatorVerticalPaddingRight;
		private double _actualSeparatorVerticalPaddingRight;
		private double _separatorVerticalPaddingTop;
		private double _actualSeparatorVerticalPaddingTop;
		private double _separatorVerticalPaddingBottom;
		private double _actualSeparatorVerticalPaddingBottom;
		private double _separatorHorizontalPaddingLeft;
		private double _actualSeparatorHorizontalPaddingLeft;
		private double _separatorHorizontalPaddingRight;
		private double _actualSeparatorHorizontalPaddingRight;
		private double _separatorHorizontalPaddingTop;
		private double _actualSeparatorHorizontalPaddingTop;
		private double _separatorHorizontalPaddingBottom;
		private double _actualSeparatorHorizontalPaddingBottom;
		private string _orientation;
		/// <summary>
		/// The only int-typed setting; its metadata entry is Number:int while every other numeric
		/// entry is Number:double.
		/// </summary>
		private int _rowHeight;
		private string _nestedActionMode;
		/// <summary>
		/// Backs ContentRefreshedRef, as _onCommand backs OnCommandRef; the field names drop the
		/// Ref suffix that the properties, their dirty names and their metadata keys keep.
		/// </summary>
		private string _contentRefreshed;
		private string _onCommand;
		/// <summary>
		/// Returns the same string that ToolPanelDescriptionMetadata.Register uses as the key for
		/// both the factory and the metadata, so renaming one without the others splits them apart.
		/// </summary>
		public virtual string Type {
			get { return "ToolPanel"; }
		}
		/// <summary>
		/// Leaves every field at its default (null strings and array, false, zeros) and calls no
		/// MarkDirty.
		/// </summary>
		public ToolPanelDescription() { }

		/// <summary>
		/// Exposed to clients as actions; its metadata entry declares a collection built from
		/// ToolAction and ToolActionCollection.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("actions")]
		public ToolActionDescription[] Actions { get { return _actions; }
			// MarkDirty receives the C# property name, here Actions, not the client name from the
			// attribute; the same name is this property's key in FillMetadata.
			set { _actions = value; MarkDirty("Actions");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("showOnHover")]
		public bool ShowOnHover { get { return _showOnHover; }
			set { _showOnHover = value; MarkDirty("ShowOnHover");} 
		}
		/// <summary>
		/// The four cell font properties are marked NativePropertyAttribute, as are the two event
		/// reference properties at the end, six in all.
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("cellFontFamily")]
		public string CellFontFamily { get { return _cellFontFamily; }
			set { _cellFontFamily = value; MarkDirty("CellFontFamily");} 
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("cellFontSize")]
		public double CellFontSize { get { return _cellFontSize; }
			set { _cellFontSize = value; MarkDirty("CellFontSize");} 
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("cellFontStyle")]
		public string CellFontStyle { get { return _cellFontStyle; }
			set { _cellFontStyle = value; MarkDirty("CellFontStyle");} 
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("cellFontWeight")]
		public string CellFontWeight { get { return _cellFontWeight; }
			set { _cellFontWeight = value; MarkDirty("CellFontWeight");} 
		}
		/// <summary>
		/// Its metadata lists seven names under BaseTheme@names, but the setter accepts any string,
		/// null included.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("baseTheme")]
		public string BaseTheme { get { return _baseTheme; }
			set { _baseTheme = value; MarkDirty("BaseTheme");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("backgroundColor")]
		public string BackgroundColor { get { return _backgroundColor; }
			set { _backgroundColor = value; MarkDirty("BackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualBackgroundColor")]
		public string ActualBackgroundColor { get { return _actualBackgroundColor; }
			set { _actualBackgroundColor = value; MarkDirty("ActualBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("submenuBackgroundColor")]
		public string SubmenuBackgroundColor { get { return _submenuBackgroundColor; }
			set { _submenuBackgroundColor = value; MarkDirty("SubmenuBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSubmenuBackgroundColor")]
		public string ActualSubmenuBackgroundColor { get { return _actualSubmenuBackgroundColor; }
			set { _actualSubmenuBackgroundColor = value; MarkDirty("ActualSubmenuBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("groupHeaderBackgroundColor")]
		public string GroupHeaderBackgroundColor { get { return _groupHeaderBackgroundColor; }
			set { _groupHeaderBackgroundColor = value; MarkDirty("GroupHeaderBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupHeaderBackgroundColor")]
		public string ActualGroupHeaderBackgroundColor { get { return _actualGroupHeaderBackgroundColor; }
			set { _actualGroupHeaderBackgroundColor = value; MarkDirty("ActualGroupHeaderBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorBackgroundColor")]
		public string SeparatorBackgroundColor { get { return _separatorBackgroundColor; }
			set { _separatorBackgroundColor = value; MarkDirty("SeparatorBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorBackgroundColor")]
		public string ActualSeparatorBackgroundColor { get { return _actualSeparatorBackgroundColor; }
			set { _actualSeparatorBackgroundColor = value; MarkDirty("ActualSeparatorBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("groupHeaderSeparatorBackgroundColor")]
		public string GroupHeaderSeparatorBackgroundColor { get { return _groupHeaderSeparatorBackgroundColor; }
			set { _groupHeaderSeparatorBackgroundColor = value; MarkDirty("GroupHeaderSeparatorBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupHeaderSeparatorBackgroundColor")]
		public string ActualGroupHeaderSeparatorBackgroundColor { get { return _actualGroupHeaderSeparatorBackgroundColor; }
			set { _actualGroupHeaderSeparatorBackgroundColor = value; MarkDirty("ActualGroupHeaderSeparatorBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("hoverBackgroundColor")]
		public string HoverBackgroundColor { get { return _hoverBackgroundColor; }
			set { _hoverBackgroundColor = value; MarkDirty("HoverBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualHoverBackgroundColor")]
		public string ActualHoverBackgroundColor { get { return _actualHoverBackgroundColor; }
			set { _actualHoverBackgroundColor = value; MarkDirty("ActualHoverBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("textColor")]
		public string TextColor { get { return _textColor; }
			set { _textColor = value; MarkDirty("TextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualTextColor")]
		public string ActualTextColor { get { return _actualTextColor; }
			set { _actualTextColor = value; MarkDirty("ActualTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("disabledTextColor")]
		public string DisabledTextColor { get { return _disabledTextColor; }
			set { _disabledTextColor = value; MarkDirty("DisabledTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualDisabledTextColor")]
		public string ActualDisabledTextColor { get { return _actualDisabledTextColor; }
			set { _actualDisabledTextColor = value; MarkDirty("ActualDisabledTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("groupHeaderTextColor")]
		public string GroupHeaderTextColor { get { return _groupHeaderTextColor; }
			set { _groupHeaderTextColor = value; MarkDirty("GroupHeaderTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupHeaderTextColor")]
		public string ActualGroupHeaderTextColor { get { return _actualGroupHeaderTextColor; }
			set { _actualGroupHeaderTextColor = value; MarkDirty("ActualGroupHeaderTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("toolTipTextColor")]
		public string ToolTipTextColor { get { return _toolTipTextColor; }
			set { _toolTipTextColor = value; MarkDirty("ToolTipTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualToolTipTextColor")]
		public string ActualToolTipTextColor { get { return _actualToolTipTextColor; }
			set { _actualToolTipTextColor = value; MarkDirty("ActualToolTipTextColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("toolTipBackgroundColor")]
		public string ToolTipBackgroundColor { get { return _toolTipBackgroundColor; }
			set { _toolTipBackgroundColor = value; MarkDirty("ToolTipBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualToolTipBackgroundColor")]
		public string ActualToolTipBackgroundColor { get { return _actualToolTipBackgroundColor; }
			set { _actualToolTipBackgroundColor = value; MarkDirty("ActualToolTipBackgroundColor");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("toolTipCornerRadius")]
		public double ToolTipCornerRadius { get { return _toolTipCornerRadius; }
			set { _toolTipCornerRadius = value; MarkDirty("ToolTipCornerRadius");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualToolTipCornerRadius")]
		public double ActualToolTipCornerRadius { get { return _actualToolTipCornerRadius; }
			set { _actualToolTipCornerRadius = value; MarkDirty("ActualToolTipCornerRadius");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("toolTipElevation")]
		public double ToolTipElevation { get { return _toolTipElevation; }
			set { _toolTipElevation = value; MarkDirty("ToolTipElevation");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualToolTipElevation")]
		public double ActualToolTipElevation { get { return _actualToolTipElevation; }
			set { _actualToolTipElevation = value; MarkDirty("ActualToolTipElevation");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("iconFill")]
		public string IconFill { get { return _iconFill; }
			set { _iconFill = value; MarkDirty("IconFill");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualIconFill")]
		public string ActualIconFill { get { return _actualIconFill; }
			set { _actualIconFill = value; MarkDirty("ActualIconFill");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("iconStroke")]
		public string IconStroke { get { return _iconStroke; }
			set { _iconStroke = value; MarkDirty("IconStroke");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualIconStroke")]
		public string ActualIconStroke { get { return _actualIconStroke; }
			set { _actualIconStroke = value; MarkDirty("ActualIconStroke");} 
		}
		/// <summary>
		/// Separator padding comes as two groups of four sides, vertical and horizontal, each side
		/// with its own Actual counterpart, sixteen double properties in all.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorVerticalPaddingLeft")]
		public double SeparatorVerticalPaddingLeft { get { return _separatorVerticalPaddingLeft; }
			set { _separatorVerticalPaddingLeft = value; MarkDirty("SeparatorVerticalPaddingLeft");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorVerticalPaddingLeft")]
		public double ActualSeparatorVerticalPaddingLeft { get { return _actualSeparatorVerticalPaddingLeft; }
			set { _actualSeparatorVerticalPaddingLeft = value; MarkDirty("ActualSeparatorVerticalPaddingLeft");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorVerticalPaddingRight")]
		public double SeparatorVerticalPaddingRight { get { return _separatorVerticalPaddingRight; }
			set { _separatorVerticalPaddingRight = value; MarkDirty("SeparatorVerticalPaddingRight");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorVerticalPaddingRight")]
		public double ActualSeparatorVerticalPaddingRight { get { return _actualSeparatorVerticalPaddingRight; }
			set { _actualSeparatorVerticalPaddingRight = value; MarkDirty("ActualSeparatorVerticalPaddingRight");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorVerticalPaddingTop")]
		public double SeparatorVerticalPaddingTop { get { return _separatorVerticalPaddingTop; }
			set { _separatorVerticalPaddingTop = value; MarkDirty("SeparatorVerticalPaddingTop");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorVerticalPaddingTop")]
		public double ActualSeparatorVerticalPaddingTop { get { return _actualSeparatorVerticalPaddingTop; }
			set { _actualSeparatorVerticalPaddingTop = value; MarkDirty("ActualSeparatorVerticalPaddingTop");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorVerticalPaddingBottom")]
		public double SeparatorVerticalPaddingBottom { get { return _separatorVerticalPaddingBottom; }
			set { _separatorVerticalPaddingBottom = value; MarkDirty("SeparatorVerticalPaddingBottom");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorVerticalPaddingBottom")]
		public double ActualSeparatorVerticalPaddingBottom { get { return _actualSeparatorVerticalPaddingBottom; }
			set { _actualSeparatorVerticalPaddingBottom = value; MarkDirty("ActualSeparatorVerticalPaddingBottom");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorHorizontalPaddingLeft")]
		public double SeparatorHorizontalPaddingLeft { get { return _separatorHorizontalPaddingLeft; }
			set { _separatorHorizontalPaddingLeft = value; MarkDirty("SeparatorHorizontalPaddingLeft");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorHorizontalPaddingLeft")]
		public double ActualSeparatorHorizontalPaddingLeft { get { return _actualSeparatorHorizontalPaddingLeft; }
			set { _actualSeparatorHorizontalPaddingLeft = value; MarkDirty("ActualSeparatorHorizontalPaddingLeft");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorHorizontalPaddingRight")]
		public double SeparatorHorizontalPaddingRight { get { return _separatorHorizontalPaddingRight; }
			set { _separatorHorizontalPaddingRight = value; MarkDirty("SeparatorHorizontalPaddingRight");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorHorizontalPaddingRight")]
		public double ActualSeparatorHorizontalPaddingRight { get { return _actualSeparatorHorizontalPaddingRight; }
			set { _actualSeparatorHorizontalPaddingRight = value; MarkDirty("ActualSeparatorHorizontalPaddingRight");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorHorizontalPaddingTop")]
		public double SeparatorHorizontalPaddingTop { get { return _separatorHorizontalPaddingTop; }
			set { _separatorHorizontalPaddingTop = value; MarkDirty("SeparatorHorizontalPaddingTop");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorHorizontalPaddingTop")]
		public double ActualSeparatorHorizontalPaddingTop { get { return _actualSeparatorHorizontalPaddingTop; }
			set { _actualSeparatorHorizontalPaddingTop = value; MarkDirty("ActualSeparatorHorizontalPaddingTop");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("separatorHorizontalPaddingBottom")]
		public double SeparatorHorizontalPaddingBottom { get { return _separatorHorizontalPaddingBottom; }
			set { _separatorHorizontalPaddingBottom = value; MarkDirty("SeparatorHorizontalPaddingBottom");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("actualSeparatorHorizontalPaddingBottom")]
		public double ActualSeparatorHorizontalPaddingBottom { get { return _actualSeparatorHorizontalPaddingBottom; }
			set { _actualSeparatorHorizontalPaddingBottom = value; MarkDirty("ActualSeparatorHorizontalPaddingBottom");} 
		}
		/// <summary>
		/// Held as a string; the metadata lists Vertical and Horizontal as its names, but the
		/// setter does not check against them.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("orientation")]
		public string Orientation { get { return _orientation; }
			set { _orientation = value; MarkDirty("Orientation");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("rowHeight")]
		public int RowHeight { get { return _rowHeight; }
			set { _rowHeight = value; MarkDirty("RowHeight");} 
		}
		/// <summary>
		/// Its metadata lists a single name, Replace.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("nestedActionMode")]
		public string NestedActionMode { get { return _nestedActionMode; }
			set { _nestedActionMode = value; MarkDirty("NestedActionMode");} 
		}
		/// <summary>
		/// Holds a string reference for the contentRefreshed event, matching the
		/// EventRef::contentRefreshed entry in the metadata, not a delegate.
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("contentRefreshedRef")]
		public string ContentRefreshedRef { get { return _contentRefreshed; }
			set { _contentRefreshed = value; MarkDirty("ContentRefreshedRef");} 
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("onCommandRef")]
		public string OnCommandRef { get { return _onCommand; }
			set { _onCommand = value; MarkDirty("OnCommandRef"); }
		}
	}
#endregion // ToolPanelDescription
#region ToolPanelDescriptionMetadata
	/// <summary>
	/// Builds the type-string table for ToolPanel and registers it with a context, together with a
	/// factory that creates empty ToolPanelDescription objects.
	/// </summary>
	public class ToolPanelDescriptionMetadata {
		/// <summary>
		/// Static and so shared by every context: filled once on first use, then passed as the same
		/// object to each context's HasMetadata, MarkSeen and Register calls.
		/// </summary>
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Must run before Register reads _metadata, because the dictionary is null until the first
		/// call here fills it.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context) {
			// The null check makes the fill happen once per process; later calls, for any context,
			// reuse the filled dictionary.
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Returns early for a context that already reports this dictionary, which also skips
			// the two event-args registrations below; a second Register on the same context
			// therefore only repeats the factory and Register calls.
			if (context.HasMetadata(_metadata))
				return;
			// Called before the nested registrations run, so any HasMetadata check made during
			// them already finds this dictionary marked.
			context.MarkSeen(_metadata);
			// Registers the argument types for the contentRefreshed and onCommand events whose
			// EventRef entries appear in this table.
			ToolPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
			ToolCommandEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
			metadata["ShowOnHover"] = "Boolean";
			// An entry may start with a parenthesized, comma-separated list of key:Target pairs,
			// where a Target can carry a /Transform suffix; the base type follows the closing
			// parenthesis, here String.
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			// The web key maps to cellTextStyle with FontSizeTransform; all four cell font entries
			// send their web mapping to the same cellTextStyle target, each through its own
			// transform.
			metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			// ExportedType entries give the stored type, string, and an exported type name, and
			// the matching @names key lists the accepted names separated by semicolons.
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			// Every color property and its Actual counterpart is typed Brush here, although the
			// description stores each as a string.
			metadata["BackgroundColor"] = "Brush";
			metadata["ActualBackgroundColor"] = "Brush";
			metadata["SubmenuBackgroundColor"] = "Brush";
			metadata["ActualSubmenuBackgroundColor"] = "Brush";
			metadata["GroupHeaderBackgroundColor"] = "Brush";
			metadata["ActualGroupHeaderBackgroundColor"] = "Brush";
			metadata["SeparatorBackgroundColor"] = "Brush";
			metadata["ActualSeparatorBackgroundColor"] = "Brush";
			metadata["GroupHeaderSeparatorBackgroundColor"] = "Brush";
			metadata["ActualGroupHeaderSeparatorBackgroundColor"] = "Brush";
			metadata["HoverBackgroundColor"] = "Brush";
			metadata["ActualHoverBackgroundColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["DisabledTextColor"] = "Brush";
			metadata["ActualDisabledTextColor"] = "Brush";
			metadata["GroupHeaderTextColor"] = "Brush";
			metadata["ActualGroupHeaderTextColor"] = "Brush";
			metadata["ToolTipTextColor"] = "Brush";
			metadata["ActualToolTipTextColor"] = "Brush";
			metadata["ToolTipBackgroundColor"] = "Brush";
			metadata["ActualToolTipBackgroundColor"] = "Brush";
			metadata["ToolTipCornerRadius"] = "Number:double";
			metadata["ActualToolTipCornerRadius"] = "Number:double";
			metadata["ToolTipElevation"] = "Number:double";
			metadata["ActualToolTipElevation"] = "Number:double";
			metadata["IconFill"] = "Brush";
			metadata["ActualIconFill"] = "Brush";
			metadata["IconStroke"] = "Brush";
			metadata["ActualIconStroke"] = "Brush";
			metadata["SeparatorVerticalPaddingLeft"] = "Number:double";
			metadata["ActualSeparatorVerticalPaddingLeft"] = "Number:double";
			metadata["SeparatorVerticalPaddingRight"] = "Number:double";
			metadata["ActualSeparatorVerticalPaddingRight"] = "Number:double";
			metadata["SeparatorVerticalPaddingTop"] = "Number:double";
			metadata["ActualSeparatorVerticalPaddingTop"] = "Number:double";
			metadata["SeparatorVerticalPaddingBottom"] = "Number:double";
			metadata["ActualSeparatorVerticalPaddingBottom"] = "Number:double";
			metadata["SeparatorHorizontalPaddingLeft"] = "Number:double";
			metadata["ActualSeparatorHorizontalPaddingLeft"] = "Number:double";
			metadata["SeparatorHorizontalPaddingRight"] = "Number:double";
			metadata["ActualSeparatorHorizontalPaddingRight"] = "Number:double";
			metadata["SeparatorHorizontalPaddingTop"] = "Number:double";
			metadata["ActualSeparatorHorizontalPaddingTop"] = "Number:double";
			metadata["SeparatorHorizontalPaddingBottom"] = "Number:double";
			metadata["ActualSeparatorHorizontalPaddingBottom"] = "Number:double";
			metadata["Orientation"] = "ExportedType:string:ToolPanelOrientation";
			metadata["Orientation@names"] = "Vertical;Horizontal";
			// The sole Number:int entry, matching the int RowHeight property.
			metadata["RowHeight"] = "Number:int";
			metadata["NestedActionMode"] = "ExportedType:string:NestedActionMode";
			metadata["NestedActionMode@names"] = "Replace";
			// EventRef entries leave the middle part between the two colons empty and end with the
			// client event name; the property keys add Ref to that name.
			metadata["ContentRefreshedRef"] = "EventRef::contentRefreshed";
			metadata["OnCommandRef"] = "EventRef::onCommand";
		}
		/// <summary>
		/// Calling this on a context makes ToolPanel creatable by name and described by its table,
		/// and pulls in the event-args types on the first registration with that context.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			// The lambda builds a new, empty description on each call, so no instance is shared
			// between uses.
			context.RegisterDescriptionConstructor("ToolPanel", () => { return new ToolPanelDescription(); });
			// Uses the same type name as the factory registration above, pairing the factory with
			// this table.
			context.Register("ToolPanel", _metadata);
		}
	}
#endregion // ToolPanelDescriptionMetadata
#region ToolPanelContentRefreshedEventArgsDescription 
	/// <summary>
	/// Carries no properties beyond Type, so its metadata table is empty.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ToolPanelContentRefreshedEventArgsDescription : Description {
		/// <summary>
		/// Matches the key its metadata class passes to both registration calls below.
		/// </summary>
		public virtual string Type {
			get { return "ToolPanelContentRefreshedEventArgs"; }
		}
		public ToolPanelContentRefreshedEventArgsDescription() { }

	}
#endregion // ToolPanelContentRefreshedEventArgsDescription
#region ToolPanelContentRefreshedEventArgsDescriptionMetadata
	/// <summary>
	/// Follows the same fill, seen-check and register steps as the ToolPanel metadata, but
	/// registers no further types.
	/// </summary>
	public class ToolPanelContentRefreshedEventArgsDescriptionMetadata {
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already reports this dictionary skips MarkSeen; Register still makes
			// both registration calls afterwards.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		/// <summary>
		/// Adds nothing, so Register gives the context an empty but non-null dictionary.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
		}
		/// <summary>
		/// EnsureMetadata goes first so _metadata is filled, not null, when context.Register
		/// receives it.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolPanelContentRefreshedEventArgs", () => { return new ToolPanelContentRefreshedEventArgsDescription(); });
			context.Register("ToolPanelContentRefreshedEventArgs", _metadata);
		}
	}
#endregion // ToolPanelContentRefreshedEventArgsDescriptionMetadata
#region TransactionStateDescription 
	/// <summary>
	/// Describes one transaction as four strings; three hold references and TransactionType names
	/// one of Add, Update or Delete from its metadata, though the setter accepts any string.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class TransactionStateDescription : Description {
		private string _idRef;
		private string _transactionType;
		private string _valueRef;
		private string _versionRef;
		public virtual string Type {
			get { return "TransactionState"; }
		}
		public TransactionStateDescription() { }

		/// <summary>
		/// Like the ToolPanel properties, the setter stores and then calls MarkDirty with the C#
		/// name, which is also this property's FillMetadata key.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("idRef")]
		public string IdRef { get { return _idRef; }
			set { _idRef = value; MarkDirty("IdRef");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("transactionType")]
		public string TransactionType { get { return _transactionType; }
			set { _transactionType = value; MarkDirty("TransactionType");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("valueRef")]
		public string ValueRef { get { return _valueRef; }
			set { _valueRef = value; MarkDirty("ValueRef");} 
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("versionRef")]
		public string VersionRef { get { return _versionRef; }
			set { _versionRef = value; MarkDirty("VersionRef"); }
		}
	}
#endregion // TransactionStateDescription
#region TransactionStateDescriptionMetadata
	/// <summary>
	/// Registers TransactionState without nested types; its EnsureMetadata ends at MarkSeen.
	/// </summary>
	public class TransactionStateDescriptionMetadata {
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			// IdRef maps for the w, xam and wf keys, while ValueRef and VersionRef below list only
			// w and wf, so those two have no xam mapping.
			metadata["IdRef"] = "(w:ID,xam:ID,wf:ID)DataRef";
			// TransactionType@names gives three names, Add, Update and Delete, split on
			// semicolons.
			metadata["TransactionType"] = "ExportedType:string:TransactionType";
			metadata["TransactionType@names"] = "Add;Update;Delete";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["VersionRef"] = "(w:Version,wf:Version)DataRef";
		}
		/// <summary>
		/// As in the other metadata classes, EnsureMetadata must run first so context.Register
		/// receives a filled dictionary and not null.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TransactionState", () => { return new TransactionStateDescription(); });
			context.Register("TransactionState", _metadata);
		}
	}
#endregion // TransactionStateDescriptionMetadata
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
