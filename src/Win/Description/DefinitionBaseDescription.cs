/*
 * Holds the styling and event-reference properties shared by grid definitions as an abstract
 * description, and registers their metadata under "DefinitionBase". Every setter writes its
 * backing field and then calls MarkDirty with the property name. That same name is the key
 * FillMetadata uses, so renaming a property means changing both places.
 * DefinitionBaseDescriptionMetadata builds one static dictionary on first use and registers it per
 * TypeDescriptionContext. On a context's first visit it also registers the DataBindingEventArgs
 * and CellStyleRequestedEventArgs metadata. No constructor is registered, because the class is
 * abstract.
 */
namespace Infragistics.Win.Description
{
    #region Using directives

    using Infragistics.Portable.Runtime;

    using System;

    using System.Collections.Generic;

    #endregion

    #region GenerateJScript
    /// <summary>
    /// The numeric fields start at 0 and the string fields at null, so an unset width, opacity or
    /// font size reads back as 0.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class DefinitionBaseDescription : Description
    {
        private string _background;
        private string _border;
        private string _activationBorder;
        private string _errorBorder;
        private string _actualBorder;
        private int _borderLeftWidth;
        private int _borderTopWidth;
        private int _borderRightWidth;
        private int _borderBottomWidth;
        private int _activationBorderLeftWidth;
        private int _activationBorderTopWidth;
        private int _activationBorderRightWidth;
        private int _activationBorderBottomWidth;
        private int _errorBorderLeftWidth;
        private int _errorBorderTopWidth;
        private int _errorBorderRightWidth;
        private int _errorBorderBottomWidth;
        private string _actualBackground;
        private string _actualActivationBorder;
        private string _actualErrorBorder;
        private string _stickyRowBackground;
        private string _actualStickyRowBackground;
        private string _pinnedRowBackground;
        private string _actualPinnedRowBackground;
        private string _lastStickyRowBackground;
        private string _actualLastStickyRowBackground;
        private double _contentOpacity;
        private string _horizontalAlignment;
        private string _verticalAlignment;
        private string _lineBreakMode;
        private string _actualLineBreakMode;
        private string _textColor;
        private string _actualTextColor;
        private double _pinnedRowOpacity;
        private double _actualPinnedRowOpacity;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _dataBinding;
        private string _dataBound;
        private string _cellStyleKeyRequested;

        /// <summary>
        /// Virtual so that derived descriptions can return their own registration key. The value
        /// here equals the key used in DefinitionBaseDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type { get { return "DefinitionBase"; } }

        public DefinitionBaseDescription()
        {
        }
		/// <summary>
		/// Metadata types this property as Brush, but it is kept as a string here, with no parsing
		/// or validation.
		/// </summary>
		[ClientName("background")]
		public string Background
		{
			get 
			{
				return _background;
			}
			set 
			{
				_background = value;
				MarkDirty("Background");
			}
		}

      
		/// <summary>
		/// Border, ActivationBorder and ErrorBorder are independent brushes, each with its own four
		/// side widths further down. Nothing in this class derives one from another.
		/// </summary>
		[ClientName("border")]
		public string Border
		{
			get 
			{
				return _border;
			}
			set 
			{
				_border = value;
				MarkDirty("Border");
			}
		}

      
		[ClientName("activationBorder")]
		public string ActivationBorder
		{
			get 
			{
				return _activationBorder;
			}
			set 
			{
				_activationBorder = value;
				MarkDirty("ActivationBorder");
			}
		}

      
		[ClientName("errorBorder")]
		public string ErrorBorder
		{
			get 
			{
				return _errorBorder;
			}
			set 
			{
				_errorBorder = value;
				MarkDirty("ErrorBorder");
			}
		}

      
		/// <summary>
		/// The Actual properties are plain settable values like all the others. This class never
		/// computes them from Border, Background or the other inputs, so they change only when they
		/// are assigned.
		/// </summary>
		[ClientName("actualBorder")]
		public string ActualBorder
		{
			get 
			{
				return _actualBorder;
			}
			set 
			{
				_actualBorder = value;
				MarkDirty("ActualBorder");
			}
		}

      
		/// <summary>
		/// Each of the four side widths is a separate int, typed Number:int in metadata. There is
		/// no range check, so negative values are stored and reported exactly as given.
		/// </summary>
		[ClientName("borderLeftWidth")]
		public int BorderLeftWidth
		{
			get 
			{
				return _borderLeftWidth;
			}
			set 
			{
				_borderLeftWidth = value;
				MarkDirty("BorderLeftWidth");
			}
		}

      
		[ClientName("borderTopWidth")]
		public int BorderTopWidth
		{
			get 
			{
				return _borderTopWidth;
			}
			set 
			{
				_borderTopWidth = value;
				MarkDirty("BorderTopWidth");
			}
		}

      
		[ClientName("borderRightWidth")]
		public int BorderRightWidth
		{
			get 
			{
				return _borderRightWidth;
			}
			set 
			{
				_borderRightWidth = value;
				MarkDirty("BorderRightWidth");
			}
		}

      
		[ClientName("borderBottomWidth")]
		public int BorderBottomWidth
		{
			get 
			{
				return _borderBottomWidth;
			}
			set 
			{
				_borderBottomWidth = value;
				MarkDirty("BorderBottomWidth");
			}
		}

      
		/// <summary>
		/// Follows the same pattern as the border widths, but for the activation border. Each side
		/// is marked dirty on its own, so setting all four makes four separate MarkDirty calls.
		/// </summary>
		[ClientName("activationBorderLeftWidth")]
		public int ActivationBorderLeftWidth
		{
			get 
			{
				return _activationBorderLeftWidth;
			}
			set 
			{
				_activationBorderLeftWidth = value;
				MarkDirty("ActivationBorderLeftWidth");
			}
		}

      
		[ClientName("activationBorderTopWidth")]
		public int ActivationBorderTopWidth
		{
			get 
			{
				return _activationBorderTopWidth;
			}
			set 
			{
				_activationBorderTopWidth = value;
				MarkDirty("ActivationBorderTopWidth");
			}
		}

      
		[ClientName("activationBorderRightWidth")]
		public int ActivationBorderRightWidth
		{
			get 
			{
				return _activationBorderRightWidth;
			}
			set 
			{
				_activationBorderRightWidth = value;
				MarkDirty("ActivationBorderRightWidth");
			}
		}

      
		[ClientName("activationBorderBottomWidth")]
		public int ActivationBorderBottomWidth
		{
			get 
			{
				return _activationBorderBottomWidth;
			}
			set 
			{
				_activationBorderBottomWidth = value;
				MarkDirty("ActivationBorderBottomWidth");
			}
		}

      
		/// <summary>
		/// The error border has its own independent set of four widths, which are not tied to the
		/// plain or activation border widths.
		/// </summary>
		[ClientName("errorBorderLeftWidth")]
		public int ErrorBorderLeftWidth
		{
			get 
			{
				return _errorBorderLeftWidth;
			}
			set 
			{
				_errorBorderLeftWidth = value;
				MarkDirty("ErrorBorderLeftWidth");
			}
		}

      
		[ClientName("errorBorderTopWidth")]
		public int ErrorBorderTopWidth
		{
			get 
			{
				return _errorBorderTopWidth;
			}
			set 
			{
				_errorBorderTopWidth = value;
				MarkDirty("ErrorBorderTopWidth");
			}
		}

      
		[ClientName("errorBorderRightWidth")]
		public int ErrorBorderRightWidth
		{
			get 
			{
				return _errorBorderRightWidth;
			}
			set 
			{
				_errorBorderRightWidth = value;
				MarkDirty("ErrorBorderRightWidth");
			}
		}

      
		[ClientName("errorBorderBottomWidth")]
		public int ErrorBorderBottomWidth
		{
			get 
			{
				return _errorBorderBottomWidth;
			}
			set 
			{
				_errorBorderBottomWidth = value;
				MarkDirty("ErrorBorderBottomWidth");
			}
		}

      
		[ClientName("actualBackground")]
		public string ActualBackground
		{
			get 
			{
				return _actualBackground;
			}
			set 
			{
				_actualBackground = value;
				MarkDirty("ActualBackground");
			}
		}

      
		[ClientName("actualActivationBorder")]
		public string ActualActivationBorder
		{
			get 
			{
				return _actualActivationBorder;
			}
			set 
			{
				_actualActivationBorder = value;
				MarkDirty("ActualActivationBorder");
			}
		}

      
		[ClientName("actualErrorBorder")]
		public string ActualErrorBorder
		{
			get 
			{
				return _actualErrorBorder;
			}
			set 
			{
				_actualErrorBorder = value;
				MarkDirty("ActualErrorBorder");
			}
		}

      
		/// <summary>
		/// The sticky, pinned and last-sticky row backgrounds are three separate brushes. Each has
		/// an Actual counterpart that changes only when it is assigned.
		/// </summary>
		[ClientName("stickyRowBackground")]
		public string StickyRowBackground
		{
			get 
			{
				return _stickyRowBackground;
			}
			set 
			{
				_stickyRowBackground = value;
				MarkDirty("StickyRowBackground");
			}
		}

      
		[ClientName("actualStickyRowBackground")]
		public string ActualStickyRowBackground
		{
			get 
			{
				return _actualStickyRowBackground;
			}
			set 
			{
				_actualStickyRowBackground = value;
				MarkDirty("ActualStickyRowBackground");
			}
		}

      
		[ClientName("pinnedRowBackground")]
		public string PinnedRowBackground
		{
			get 
			{
				return _pinnedRowBackground;
			}
			set 
			{
				_pinnedRowBackground = value;
				MarkDirty("PinnedRowBackground");
			}
		}

      
		[ClientName("actualPinnedRowBackground")]
		public string ActualPinnedRowBackground
		{
			get 
			{
				return _actualPinnedRowBackground;
			}
			set 
			{
				_actualPinnedRowBackground = value;
				MarkDirty("ActualPinnedRowBackground");
			}
		}

      
		[ClientName("lastStickyRowBackground")]
		public string LastStickyRowBackground
		{
			get 
			{
				return _lastStickyRowBackground;
			}
			set 
			{
				_lastStickyRowBackground = value;
				MarkDirty("LastStickyRowBackground");
			}
		}

      
		[ClientName("actualLastStickyRowBackground")]
		public string ActualLastStickyRowBackground
		{
			get 
			{
				return _actualLastStickyRowBackground;
			}
			set 
			{
				_actualLastStickyRowBackground = value;
				MarkDirty("ActualLastStickyRowBackground");
			}
		}

      
		/// <summary>
		/// A double with no clamping, so values outside 0 to 1 are stored as given, and an unset
		/// value reads as 0.
		/// </summary>
		[ClientName("contentOpacity")]
		public double ContentOpacity
		{
			get 
			{
				return _contentOpacity;
			}
			set 
			{
				_contentOpacity = value;
				MarkDirty("ContentOpacity");
			}
		}

      
		/// <summary>
		/// Stored as a string, although metadata limits the names to Left, Center, Right, Stretch
		/// and Auto. The setter accepts any value.
		/// </summary>
		[ClientName("horizontalAlignment")]
		public string HorizontalAlignment
		{
			get 
			{
				return _horizontalAlignment;
			}
			set 
			{
				_horizontalAlignment = value;
				MarkDirty("HorizontalAlignment");
			}
		}

      
		[ClientName("verticalAlignment")]
		public string VerticalAlignment
		{
			get 
			{
				return _verticalAlignment;
			}
			set 
			{
				_verticalAlignment = value;
				MarkDirty("VerticalAlignment");
			}
		}

      
		/// <summary>
		/// LineBreakMode and ActualLineBreakMode share the same TextCellLineBreakMode type and the
		/// same names list in metadata.
		/// </summary>
		[ClientName("lineBreakMode")]
		public string LineBreakMode
		{
			get 
			{
				return _lineBreakMode;
			}
			set 
			{
				_lineBreakMode = value;
				MarkDirty("LineBreakMode");
			}
		}

      
		[ClientName("actualLineBreakMode")]
		public string ActualLineBreakMode
		{
			get 
			{
				return _actualLineBreakMode;
			}
			set 
			{
				_actualLineBreakMode = value;
				MarkDirty("ActualLineBreakMode");
			}
		}

      
		[ClientName("textColor")]
		public string TextColor
		{
			get 
			{
				return _textColor;
			}
			set 
			{
				_textColor = value;
				MarkDirty("TextColor");
			}
		}

      
		[ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get 
			{
				return _actualTextColor;
			}
			set 
			{
				_actualTextColor = value;
				MarkDirty("ActualTextColor");
			}
		}

      
		/// <summary>
		/// PinnedRowOpacity and ActualPinnedRowOpacity are separate doubles, and neither one is
		/// derived from the other or from ContentOpacity.
		/// </summary>
		[ClientName("pinnedRowOpacity")]
		public double PinnedRowOpacity
		{
			get 
			{
				return _pinnedRowOpacity;
			}
			set 
			{
				_pinnedRowOpacity = value;
				MarkDirty("PinnedRowOpacity");
			}
		}

      
		[ClientName("actualPinnedRowOpacity")]
		public double ActualPinnedRowOpacity
		{
			get 
			{
				return _actualPinnedRowOpacity;
			}
			set 
			{
				_actualPinnedRowOpacity = value;
				MarkDirty("ActualPinnedRowOpacity");
			}
		}

      
		/// <summary>
		/// The NativeProperty font entries have metadata strings in which a parenthesised list of
		/// tag:target entries, some with a /transform suffix, comes before the base type. For three
		/// tags, FontStyle and FontWeight name FontFamily as their target.
		/// </summary>
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily
		{
			get 
			{
				return _fontFamily;
			}
			set 
			{
				_fontFamily = value;
				MarkDirty("FontFamily");
			}
		}

      
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize
		{
			get 
			{
				return _fontSize;
			}
			set 
			{
				_fontSize = value;
				MarkDirty("FontSize");
			}
		}

      
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle
		{
			get 
			{
				return _fontStyle;
			}
			set 
			{
				_fontStyle = value;
				MarkDirty("FontStyle");
			}
		}

      
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight
		{
			get 
			{
				return _fontWeight;
			}
			set 
			{
				_fontWeight = value;
				MarkDirty("FontWeight");
			}
		}

      
		/// <summary>
		/// The property, its client name and its metadata key all end in Ref, but the backing field
		/// is named _dataBinding. The metadata value EventRef::dataBinding names the event, and
		/// EnsureMetadata registers DataBindingEventArgs metadata alongside it.
		/// </summary>
		[NativeProperty]
		[ClientName("dataBindingRef")]
		public string DataBindingRef
		{
			get 
			{
				return _dataBinding;
			}
			set 
			{
				_dataBinding = value;
				MarkDirty("DataBindingRef");
			}
		}

      
		[NativeProperty]
		[ClientName("dataBoundRef")]
		public string DataBoundRef
		{
			get 
			{
				return _dataBound;
			}
			set 
			{
				_dataBound = value;
				MarkDirty("DataBoundRef");
			}
		}

      
		/// <summary>
		/// Its metadata names the event cellStyleKeyRequested, while EnsureMetadata registers
		/// CellStyleRequestedEventArgs metadata.
		/// </summary>
		[NativeProperty]
		[ClientName("cellStyleKeyRequestedRef")]
		public string CellStyleKeyRequestedRef
		{
			get 
			{
				return _cellStyleKeyRequested;
			}
			set 
			{
				_cellStyleKeyRequested = value;
				MarkDirty("CellStyleKeyRequestedRef");
			}
		}
		
		
      
    }

    public class DefinitionBaseDescriptionMetadata
    {
		/// <summary>
		/// Shared across all contexts and built only once. Each context then records separately
		/// that it has seen the dictionary.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				DefinitionBaseDescriptionMetadata.FillMetadata(_metadata);
			}
			// Returning here keeps the two dependent registrations below from running twice for
			// the same context.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			// The context is marked before the dependents are registered, so the check above
			// already holds for this context while they run.
			context.MarkSeen(_metadata);
			DataBindingEventArgsDescriptionMetadata.Register(context);
			CellStyleRequestedEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Unlike the subclass fillers, this one calls no other FillMetadata first, so its keys
		/// form the bottom layer of the entries.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Background"] = "Brush";
			metadata["Border"] = "Brush";
			metadata["ActivationBorder"] = "Brush";
			metadata["ErrorBorder"] = "Brush";
			metadata["ActualBorder"] = "Brush";
			metadata["BorderLeftWidth"] = "Number:int";
			metadata["BorderTopWidth"] = "Number:int";
			metadata["BorderRightWidth"] = "Number:int";
			metadata["BorderBottomWidth"] = "Number:int";
			metadata["ActivationBorderLeftWidth"] = "Number:int";
			metadata["ActivationBorderTopWidth"] = "Number:int";
			metadata["ActivationBorderRightWidth"] = "Number:int";
			metadata["ActivationBorderBottomWidth"] = "Number:int";
			metadata["ErrorBorderLeftWidth"] = "Number:int";
			metadata["ErrorBorderTopWidth"] = "Number:int";
			metadata["ErrorBorderRightWidth"] = "Number:int";
			metadata["ErrorBorderBottomWidth"] = "Number:int";
			metadata["ActualBackground"] = "Brush";
			metadata["ActualActivationBorder"] = "Brush";
			metadata["ActualErrorBorder"] = "Brush";
			metadata["StickyRowBackground"] = "Brush";
			metadata["ActualStickyRowBackground"] = "Brush";
			metadata["PinnedRowBackground"] = "Brush";
			metadata["ActualPinnedRowBackground"] = "Brush";
			metadata["LastStickyRowBackground"] = "Brush";
			metadata["ActualLastStickyRowBackground"] = "Brush";
			metadata["ContentOpacity"] = "Number:double";
			metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
			// Lists the names HorizontalAlignment accepts, five in all, from Left through Auto.
			// The names are separated by semicolons and belong to the key without the @names
			// suffix.
			metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
			metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
			metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
			metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
			metadata["ActualLineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["ActualLineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["PinnedRowOpacity"] = "Number:double";
			metadata["ActualPinnedRowOpacity"] = "Number:double";
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			// Each EventRef value names, after the double colon, the client event that its Ref
			// property refers to.
			metadata["DataBindingRef"] = "EventRef::dataBinding";
			metadata["DataBoundRef"] = "EventRef::dataBound";
			metadata["CellStyleKeyRequestedRef"] = "EventRef::cellStyleKeyRequested";
		}

        public static void Register (TypeDescriptionContext context)
        {
			// Only metadata is registered here, with no description constructor, so this key
			// cannot be instantiated on its own.
			DefinitionBaseDescriptionMetadata.EnsureMetadata(context);
			context.Register("DefinitionBase", _metadata);		

        }
    }
    #endregion
}
