/*
 * Declares the RingSeriesBase type two ways: as a metadata table registered with a
 * TypeDescriptionContext, and as an abstract description object with one property per metadata
 * key. RingSeriesBaseDescriptionMetadata builds its shared dictionary once through FillMetadata
 * and RegisterOtherMetadata. For a context that does not yet report the table, it registers the
 * PropertyUpdatedEventArgs description. It then registers the table under RingSeriesBase.
 * RingSeriesBaseDescription stores each value in a private field and, on every set, calls
 * MarkDirty with a string equal to the matching metadata key. Its Type property returns the same
 * RingSeriesBase name used at registration.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

	public class RingSeriesBaseDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context. It stays null until the first EnsureMetadata call.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		
		static RingSeriesBaseDescriptionMetadata()
		{
		}

		

		/// <summary>
		/// Called last from FillMetadata, so these six values replace earlier ones under the same
		/// key. DataSourceRef is first written with xam and wf pairs and the DataRef::object form.
		/// It ends up as this shorter form with only the w pair and DataRef:String.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";

			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";

			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";

			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";

			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";

			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
		}

		
		/// <summary>
		/// The null check fills the shared table only once. When HasMetadata returns true for it,
		/// MarkSeen and the dependent registration are skipped, but Register still calls
		/// context.Register afterwards.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);


			// The only dependent registration here: the event-argument type whose name matches the
			// propertyUpdated event reference in the table.
			Infragistics.Win.Description.PropertyUpdatedEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
           metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";

           metadata["ValueMemberPath"] = "String";

           metadata["LabelMemberPath"] = "String";

           metadata["LegendLabelMemberPath"] = "String";

           metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";

           metadata["LabelsPosition@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";

           metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";

           metadata["LeaderLineVisibility@names"] = "Visible;Collapsed";

           // For these four keys the w pair names a dotted LeaderLineStyle path while the wf pair
           // uses the flat name. The description property keeps the flat name.
           metadata["LeaderLineFill"] = "(w:LeaderLineStyle.Fill,wf:LeaderLineFill)String";

           metadata["LeaderLineStroke"] = "(w:LeaderLineStyle.Stroke,wf:LeaderLineStroke)String";

           metadata["LeaderLineStrokeThickness"] = "(w:LeaderLineStyle.StrokeThickness,wf:LeaderLineStrokeThickness)Number:double";

           metadata["LeaderLineOpacity"] = "(w:LeaderLineStyle.Opacity,wf:LeaderLineOpacity)Number:double";

           metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";

           metadata["LeaderLineType@names"] = "Straight;Arc;Spline";

           metadata["LeaderLineMargin"] = "Number:double";

           metadata["OthersCategoryThreshold"] = "Number:double";

           metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";

           metadata["OthersCategoryType@names"] = "Number;Percent";

           metadata["OthersCategoryText"] = "String";

           metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";

           metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";

           metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";

           metadata["LabelFormat"] = "String";

           metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["OthersLabelFormat"] = "String";

           metadata["OthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LegendLabelFormat"] = "String";

           metadata["LegendLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LegendOthersLabelFormat"] = "String";

           metadata["LegendOthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";

           metadata["LabelExtent"] = "Number:double";

           metadata["StartAngle"] = "Number:double";

           metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";

           metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";

           metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";

           metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";

           metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";

           metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";

           metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";

           metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";

           metadata["Brushes"] = "BrushCollection:string";

           metadata["Outlines"] = "BrushCollection:string";

           metadata["LabelOuterColor"] = "Brush";

           metadata["LabelInnerColor"] = "Brush";

           metadata["IsSurfaceInteractionDisabled"] = "Boolean";

           metadata["RadiusFactor"] = "Number:double";

           // The event name propertyUpdated pairs with the PropertyUpdatedEventArgs registration
           // in EnsureMetadata and with the PropertyUpdatedRef property below.
           metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";

			RegisterOtherMetadata(metadata);
		}

		
		/// <summary>
		/// EnsureMetadata must come first because _metadata is null until it runs, and the field's
		/// value at that moment is what gets registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("RingSeriesBase", _metadata);
		}
	}

	#region RingSeriesBase

	/// <summary>
	/// Abstract base in which every settable property follows one pattern: the setter writes the
	/// backing field, then calls MarkDirty on Description with the property's metadata key. Getters
	/// return the field unchanged. Setters do no validation and no equality check, so assigning the
	/// current value still reports the key again.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public abstract class RingSeriesBaseDescription : Description
	{
		/// <summary>
		/// Backing fields, one per settable property. The constructor sets none of them, so unset
		/// strings and arrays read null, doubles read 0 and the bool reads false.
		/// </summary>
		private string _tooltipTemplateRef;

		private string _fontFamily;

		private double _fontSize;

		private string _fontWeight;

		private string _fontStyle;

		private string _dataSourceRef;

		private string _valueMemberPath;

		private string _labelMemberPath;

		private string _legendLabelMemberPath;

		private string _labelsPosition;

		private string _leaderLineVisibility;

		private string _leaderLineFill;

		private string _leaderLineStroke;

		private double _leaderLineStrokeThickness;

		private double _leaderLineOpacity;

		private string _leaderLineType;

		private double _leaderLineMargin;

		private double _othersCategoryThreshold;

		private string _othersCategoryType;

		private string _othersCategoryText;

		private string _legendRef;

		private string _formatLabelRef;

		private string _formatLegendLabelRef;

		private string _labelFormat;

		private FormatSpecifierDescription[] _labelFormatSpecifiers;

		private string _othersLabelFormat;

		private FormatSpecifierDescription[] _othersLabelFormatSpecifiers;

		private string _legendLabelFormat;

		private FormatSpecifierDescription[] _legendLabelFormatSpecifiers;

		private string _legendOthersLabelFormat;

		private FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;

		private double _labelExtent;

		private double _startAngle;

		private string _othersCategoryFill;

		private string _othersCategoryStroke;

		private double _othersCategoryStrokeThickness;

		private double _othersCategoryOpacity;

		private string _selectedSliceFill;

		private string _selectedSliceStroke;

		private double _selectedSliceStrokeThickness;

		private double _selectedSliceOpacity;

		private string[] _brushes;

		private string[] _outlines;

		private string _labelOuterColor;

		private string _labelInnerColor;

		private bool _isSurfaceInteractionDisabled;

		private double _radiusFactor;

		/// <summary>
		/// Backs PropertyUpdatedRef. The field drops the Ref suffix, but the key passed to
		/// MarkDirty keeps it.
		/// </summary>
		private string _propertyUpdated;

		/// <summary>
		/// Does nothing beyond the base constructor, so every property starts at its default until
		/// a setter runs.
		/// </summary>
		public RingSeriesBaseDescription()
			: base()
		{
		}

		/// <summary>
		/// ClientNameAttribute supplies a camel-case name for the property. TooltipTemplateRef and
		/// every property from DataSourceRef down carry one.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get
			{
				return _tooltipTemplateRef;
			}

			set
			{
				_tooltipTemplateRef = value;
				// The string passed to MarkDirty is the metadata key TooltipTemplateRef, not the
				// camel-case client name. Each setter below follows the same rule.
				this.MarkDirty("TooltipTemplateRef");
			}
		}

		/// <summary>
		/// This property and the three font properties after it carry no ClientNameAttribute,
		/// unlike the properties around them. All four keys come from RegisterOtherMetadata, where
		/// they list a web pair pointing at TextStyle.
		/// </summary>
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

		/// <summary>
		/// The metadata declares this key as Number:double. A value never set reads 0, which the
		/// getter cannot tell apart from an explicit 0.
		/// </summary>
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

		/// <summary>
		/// Has no backing field and no setter, so it never calls MarkDirty. It returns the same
		/// name that RingSeriesBaseDescriptionMetadata.Register uses and is virtual, so a subclass
		/// can return another name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "RingSeriesBase";
			}
		}

		/// <summary>
		/// The metadata value for this key is the one left by RegisterOtherMetadata, since that
		/// call overwrites the FillMetadata entry.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("dataSourceRef")]
		public string DataSourceRef
		{
			get
			{
				return _dataSourceRef;
			}

			set
			{
				_dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return _valueMemberPath;
			}

			set
			{
				_valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("labelMemberPath")]
		public string LabelMemberPath
		{
			get
			{
				return _labelMemberPath;
			}

			set
			{
				_labelMemberPath = value;
				this.MarkDirty("LabelMemberPath");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelMemberPath")]
		public string LegendLabelMemberPath
		{
			get
			{
				return _legendLabelMemberPath;
			}

			set
			{
				_legendLabelMemberPath = value;
				this.MarkDirty("LegendLabelMemberPath");
			}
		}

		/// <summary>
		/// Held as a plain string. The metadata lists five names for it, from None to BestFit, but
		/// the setter stores any string, including null or a name outside that list.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("labelsPosition")]
		public string LabelsPosition
		{
			get
			{
				return _labelsPosition;
			}

			set
			{
				_labelsPosition = value;
				this.MarkDirty("LabelsPosition");
			}
		}

		/// <summary>
		/// Also a plain string; its metadata companion lists two names, Visible and Collapsed.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineVisibility")]
		public string LeaderLineVisibility
		{
			get
			{
				return _leaderLineVisibility;
			}

			set
			{
				_leaderLineVisibility = value;
				this.MarkDirty("LeaderLineVisibility");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineFill")]
		public string LeaderLineFill
		{
			get
			{
				return _leaderLineFill;
			}

			set
			{
				_leaderLineFill = value;
				this.MarkDirty("LeaderLineFill");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineStroke")]
		public string LeaderLineStroke
		{
			get
			{
				return _leaderLineStroke;
			}

			set
			{
				_leaderLineStroke = value;
				this.MarkDirty("LeaderLineStroke");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineStrokeThickness")]
		public double LeaderLineStrokeThickness
		{
			get
			{
				return _leaderLineStrokeThickness;
			}

			set
			{
				_leaderLineStrokeThickness = value;
				this.MarkDirty("LeaderLineStrokeThickness");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineOpacity")]
		public double LeaderLineOpacity
		{
			get
			{
				return _leaderLineOpacity;
			}

			set
			{
				_leaderLineOpacity = value;
				this.MarkDirty("LeaderLineOpacity");
			}
		}

		/// <summary>
		/// The metadata lists Straight, Arc and Spline for this key; the setter stores whatever
		/// string it is given.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineType")]
		public string LeaderLineType
		{
			get
			{
				return _leaderLineType;
			}

			set
			{
				_leaderLineType = value;
				this.MarkDirty("LeaderLineType");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineMargin")]
		public double LeaderLineMargin
		{
			get
			{
				return _leaderLineMargin;
			}

			set
			{
				_leaderLineMargin = value;
				this.MarkDirty("LeaderLineMargin");
			}
		}

		/// <summary>
		/// Stored without a range check. The metadata declares it Number:double, while the separate
		/// OthersCategoryType key lists the names Number and Percent.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryThreshold")]
		public double OthersCategoryThreshold
		{
			get
			{
				return _othersCategoryThreshold;
			}

			set
			{
				_othersCategoryThreshold = value;
				this.MarkDirty("OthersCategoryThreshold");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryType")]
		public string OthersCategoryType
		{
			get
			{
				return _othersCategoryType;
			}

			set
			{
				_othersCategoryType = value;
				this.MarkDirty("OthersCategoryType");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryText")]
		public string OthersCategoryText
		{
			get
			{
				return _othersCategoryText;
			}

			set
			{
				_othersCategoryText = value;
				this.MarkDirty("OthersCategoryText");
			}
		}

		/// <summary>
		/// Stored as a string even though the metadata value is a DataRef::object form with w and
		/// wf pairs.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("legendRef")]
		public string LegendRef
		{
			get
			{
				return _legendRef;
			}

			set
			{
				_legendRef = value;
				this.MarkDirty("LegendRef");
			}
		}

		/// <summary>
		/// Stored as a string though its metadata token is MethodRef; the same holds for
		/// FormatLegendLabelRef below.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("formatLabelRef")]
		public string FormatLabelRef
		{
			get
			{
				return _formatLabelRef;
			}

			set
			{
				_formatLabelRef = value;
				this.MarkDirty("FormatLabelRef");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("formatLegendLabelRef")]
		public string FormatLegendLabelRef
		{
			get
			{
				return _formatLegendLabelRef;
			}

			set
			{
				_formatLegendLabelRef = value;
				this.MarkDirty("FormatLegendLabelRef");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("labelFormat")]
		public string LabelFormat
		{
			get
			{
				return _labelFormat;
			}

			set
			{
				_labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
		}

		/// <summary>
		/// Stores the caller's array reference as given. Replacing an element of that array later
		/// does not go through this setter, so MarkDirty is only called when a new array, or null,
		/// is assigned.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get
			{
				return _labelFormatSpecifiers;
			}

			set
			{
				_labelFormatSpecifiers = value;
				this.MarkDirty("LabelFormatSpecifiers");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersLabelFormat")]
		public string OthersLabelFormat
		{
			get
			{
				return _othersLabelFormat;
			}

			set
			{
				_othersLabelFormat = value;
				this.MarkDirty("OthersLabelFormat");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] OthersLabelFormatSpecifiers
		{
			get
			{
				return _othersLabelFormatSpecifiers;
			}

			set
			{
				_othersLabelFormatSpecifiers = value;
				this.MarkDirty("OthersLabelFormatSpecifiers");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelFormat")]
		public string LegendLabelFormat
		{
			get
			{
				return _legendLabelFormat;
			}

			set
			{
				_legendLabelFormat = value;
				this.MarkDirty("LegendLabelFormat");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendLabelFormatSpecifiers
		{
			get
			{
				return _legendLabelFormatSpecifiers;
			}

			set
			{
				_legendLabelFormatSpecifiers = value;
				this.MarkDirty("LegendLabelFormatSpecifiers");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("legendOthersLabelFormat")]
		public string LegendOthersLabelFormat
		{
			get
			{
				return _legendOthersLabelFormat;
			}

			set
			{
				_legendOthersLabelFormat = value;
				this.MarkDirty("LegendOthersLabelFormat");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("legendOthersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers
		{
			get
			{
				return _legendOthersLabelFormatSpecifiers;
			}

			set
			{
				_legendOthersLabelFormatSpecifiers = value;
				this.MarkDirty("LegendOthersLabelFormatSpecifiers");
			}
		}

		/// <summary>
		/// The metadata declares this key as Number:double; like every double here, it reads 0
		/// until set.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("labelExtent")]
		public double LabelExtent
		{
			get
			{
				return _labelExtent;
			}

			set
			{
				_labelExtent = value;
				this.MarkDirty("LabelExtent");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("startAngle")]
		public double StartAngle
		{
			get
			{
				return _startAngle;
			}

			set
			{
				_startAngle = value;
				this.MarkDirty("StartAngle");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryFill")]
		public string OthersCategoryFill
		{
			get
			{
				return _othersCategoryFill;
			}

			set
			{
				_othersCategoryFill = value;
				this.MarkDirty("OthersCategoryFill");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryStroke")]
		public string OthersCategoryStroke
		{
			get
			{
				return _othersCategoryStroke;
			}

			set
			{
				_othersCategoryStroke = value;
				this.MarkDirty("OthersCategoryStroke");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryStrokeThickness")]
		public double OthersCategoryStrokeThickness
		{
			get
			{
				return _othersCategoryStrokeThickness;
			}

			set
			{
				_othersCategoryStrokeThickness = value;
				this.MarkDirty("OthersCategoryStrokeThickness");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryOpacity")]
		public double OthersCategoryOpacity
		{
			get
			{
				return _othersCategoryOpacity;
			}

			set
			{
				_othersCategoryOpacity = value;
				this.MarkDirty("OthersCategoryOpacity");
			}
		}

		/// <summary>
		/// This property and the three SelectedSlice properties after it map to dotted
		/// SelectedStyle paths in the w pair and to their flat names in the wf pair.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceFill")]
		public string SelectedSliceFill
		{
			get
			{
				return _selectedSliceFill;
			}

			set
			{
				_selectedSliceFill = value;
				this.MarkDirty("SelectedSliceFill");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStroke")]
		public string SelectedSliceStroke
		{
			get
			{
				return _selectedSliceStroke;
			}

			set
			{
				_selectedSliceStroke = value;
				this.MarkDirty("SelectedSliceStroke");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStrokeThickness")]
		public double SelectedSliceStrokeThickness
		{
			get
			{
				return _selectedSliceStrokeThickness;
			}

			set
			{
				_selectedSliceStrokeThickness = value;
				this.MarkDirty("SelectedSliceStrokeThickness");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceOpacity")]
		public double SelectedSliceOpacity
		{
			get
			{
				return _selectedSliceOpacity;
			}

			set
			{
				_selectedSliceOpacity = value;
				this.MarkDirty("SelectedSliceOpacity");
			}
		}

		/// <summary>
		/// A string array matching the BrushCollection:string metadata type. Only the reference is
		/// stored, so only assigning the property, not editing its elements, reaches MarkDirty.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("brushes")]
		public string[] Brushes
		{
			get
			{
				return _brushes;
			}

			set
			{
				_brushes = value;
				this.MarkDirty("Brushes");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("outlines")]
		public string[] Outlines
		{
			get
			{
				return _outlines;
			}

			set
			{
				_outlines = value;
				this.MarkDirty("Outlines");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("labelOuterColor")]
		public string LabelOuterColor
		{
			get
			{
				return _labelOuterColor;
			}

			set
			{
				_labelOuterColor = value;
				this.MarkDirty("LabelOuterColor");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("labelInnerColor")]
		public string LabelInnerColor
		{
			get
			{
				return _labelInnerColor;
			}

			set
			{
				_labelInnerColor = value;
				this.MarkDirty("LabelInnerColor");
			}
		}

		/// <summary>
		/// Reads false until set. Setting false explicitly still calls MarkDirty, since no
		/// comparison is made.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
		{
			get
			{
				return _isSurfaceInteractionDisabled;
			}

			set
			{
				_isSurfaceInteractionDisabled = value;
				this.MarkDirty("IsSurfaceInteractionDisabled");
			}
		}

		/// <summary>
		/// Declared Number:double in the metadata; no range is enforced here, so 0 is both the
		/// unset value and an accepted setting.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("radiusFactor")]
		public double RadiusFactor
		{
			get
			{
				return _radiusFactor;
			}

			set
			{
				_radiusFactor = value;
				this.MarkDirty("RadiusFactor");
			}
		}

		/// <summary>
		/// The only property in the class carrying NativePropertyAttribute. Its metadata value is
		/// the event reference EventRef::propertyUpdated.
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			get
			{
				return _propertyUpdated;
			}

			set
			{
				_propertyUpdated = value;
				// The key passed to MarkDirty is PropertyUpdatedRef, matching the metadata key and
				// property name rather than the field name.
				this.MarkDirty("PropertyUpdatedRef");
			}
		}
	}
	#endregion // RingSeriesBase
}
