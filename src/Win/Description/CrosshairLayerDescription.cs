/*
 * Holds the settings of a crosshair layer as plain values. Each property setter stores its value
 * in a private field and then calls the inherited MarkDirty with the property's own name, so the
 * object records which properties were assigned. The Type string and the property names match the
 * keys that CrosshairLayerDescriptionMetadata registers, and those keys say how each value is to
 * be read; for example, a stroke string is read as a Brush. No setter checks, converts or compares
 * the value it receives.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CrosshairLayerDescription : AnnotationLayerDescription
	{
		/// <summary>
		/// These are the backing fields for the properties below. Until a setter runs they hold the
		/// language defaults: strings are null, bools are false and numbers are 0. Those defaults
		/// are what the getters return for a layer that was never configured.
		/// </summary>
		private string _horizontalLineStroke;
		private string _verticalLineStroke;
		private string _targetSeriesName;
		private string _targetSeriesRef;
		private bool _useInterpolation;
		private bool _isAxisAnnotationEnabled;
		private string _xAxisAnnotationTextColor;
		private string _xAxisAnnotationBackground;
		private double _xAxisAnnotationBackgroundCornerRadius;
		/// <summary>
		/// The two precision fields are ints, matching the Number:int entries in the metadata. The
		/// paddings, corner radii and stroke thicknesses are doubles, declared there as
		/// Number:double.
		/// </summary>
		private int _xAxisAnnotationInterpolatedValuePrecision;
		private string _xAxisAnnotationOutline;
		private double _xAxisAnnotationPaddingLeft;
		private double _xAxisAnnotationPaddingTop;
		private double _xAxisAnnotationPaddingRight;
		private double _xAxisAnnotationPaddingBottom;
		private double _yAxisAnnotationPaddingLeft;
		private double _yAxisAnnotationPaddingTop;
		private double _yAxisAnnotationPaddingRight;
		private double _yAxisAnnotationPaddingBottom;
		private double _xAxisAnnotationStrokeThickness;
		private string _yAxisAnnotationTextColor;
		private string _yAxisAnnotationBackground;
		private double _yAxisAnnotationBackgroundCornerRadius;
		private int _yAxisAnnotationInterpolatedValuePrecision;
		private string _yAxisAnnotationOutline;
		private double _yAxisAnnotationStrokeThickness;
		private string _verticalLineVisibility;
		private string _horizontalLineVisibility;
		private bool _skipUnknownValues;

		/// <summary>
		/// Returns the fixed key CrosshairLayer. This is the same string that
		/// CrosshairLayerDescriptionMetadata.Register uses for the constructor and the metadata, so
		/// the two strings must stay equal.
		/// </summary>
		public override string Type
		{
			get { return "CrosshairLayer"; }
		}
		
		/// <summary>
		/// Leaves every field at its default. Values arrive only through the setters, and each
		/// setter marks its own property dirty.
		/// </summary>
		public CrosshairLayerDescription()
		{
		} 

		/// <summary>
		/// The client name is the camelCase form of the property, while MarkDirty receives the
		/// PascalCase name that is also the metadata key. Keep the attribute, the MarkDirty string
		/// and the FillMetadata key matching when renaming.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("horizontalLineStroke")]
		public string HorizontalLineStroke
		{ 
			get { return _horizontalLineStroke; }
			// The setter does not compare against the old value, so assigning the same stroke
			// twice calls MarkDirty twice. A null value is stored as given.
			set
			{
				_horizontalLineStroke = value;
				// This call comes after the assignment, so by the time MarkDirty runs the getter
				// already returns the new value.
				this.MarkDirty("HorizontalLineStroke");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("verticalLineStroke")]
		public string VerticalLineStroke
		{ 
			get { return _verticalLineStroke; }
			set
			{
				_verticalLineStroke = value;
				this.MarkDirty("VerticalLineStroke");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("targetSeriesName")]
		public string TargetSeriesName
		{ 
			get { return _targetSeriesName; }
			set
			{
				_targetSeriesName = value;
				this.MarkDirty("TargetSeriesName");
			}
		}
		
		/// <summary>
		/// The string is stored unchanged. Its metadata entry is a DataRef of object, whereas
		/// TargetSeriesName is listed as String, so the two are described differently even though
		/// both fields are strings.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("targetSeriesRef")]
		public string TargetSeriesRef
		{ 
			get { return _targetSeriesRef; }
			set
			{
				_targetSeriesRef = value;
				this.MarkDirty("TargetSeriesRef");
			}
		}
		
		/// <summary>
		/// Stored as given, with no link to SkipUnknownValues or to the precision properties. Each
		/// of these is marked dirty on its own.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("useInterpolation")]
		public bool UseInterpolation
		{ 
			get { return _useInterpolation; }
			set
			{
				_useInterpolation = value;
				this.MarkDirty("UseInterpolation");
			}
		}
		
		/// <summary>
		/// This is only a flag. The X and Y axis annotation properties below are stored and marked
		/// dirty whether it is true or false.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("isAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled
		{ 
			get { return _isAxisAnnotationEnabled; }
			set
			{
				_isAxisAnnotationEnabled = value;
				this.MarkDirty("IsAxisAnnotationEnabled");
			}
		}
		
		/// <summary>
		/// The X and Y axis annotation settings form parallel sets, each with its own field and
		/// dirty name. Setting a value for one axis therefore never marks the other axis.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationTextColor")]
		public string XAxisAnnotationTextColor
		{ 
			get { return _xAxisAnnotationTextColor; }
			set
			{
				_xAxisAnnotationTextColor = value;
				this.MarkDirty("XAxisAnnotationTextColor");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationBackground")]
		public string XAxisAnnotationBackground
		{ 
			get { return _xAxisAnnotationBackground; }
			set
			{
				_xAxisAnnotationBackground = value;
				this.MarkDirty("XAxisAnnotationBackground");
			}
		}
		
		/// <summary>
		/// Any double is accepted here, including negative values and NaN, since nothing checks the
		/// range before storing it.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationBackgroundCornerRadius")]
		public double XAxisAnnotationBackgroundCornerRadius
		{ 
			get { return _xAxisAnnotationBackgroundCornerRadius; }
			set
			{
				_xAxisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("XAxisAnnotationBackgroundCornerRadius");
			}
		}
		
		/// <summary>
		/// The int is stored as is, so zero or a negative precision is kept without adjustment. It
		/// is 0 until set.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationInterpolatedValuePrecision")]
		public int XAxisAnnotationInterpolatedValuePrecision
		{ 
			get { return _xAxisAnnotationInterpolatedValuePrecision; }
			set
			{
				_xAxisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("XAxisAnnotationInterpolatedValuePrecision");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationOutline")]
		public string XAxisAnnotationOutline
		{ 
			get { return _xAxisAnnotationOutline; }
			set
			{
				_xAxisAnnotationOutline = value;
				this.MarkDirty("XAxisAnnotationOutline");
			}
		}
		
		/// <summary>
		/// The four X paddings are separate properties. Setting all four sides, for example left 4,
		/// top 2, right 4 and bottom 2, makes four separate MarkDirty calls.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationPaddingLeft")]
		public double XAxisAnnotationPaddingLeft
		{ 
			get { return _xAxisAnnotationPaddingLeft; }
			set
			{
				_xAxisAnnotationPaddingLeft = value;
				this.MarkDirty("XAxisAnnotationPaddingLeft");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationPaddingTop")]
		public double XAxisAnnotationPaddingTop
		{ 
			get { return _xAxisAnnotationPaddingTop; }
			set
			{
				_xAxisAnnotationPaddingTop = value;
				this.MarkDirty("XAxisAnnotationPaddingTop");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationPaddingRight")]
		public double XAxisAnnotationPaddingRight
		{ 
			get { return _xAxisAnnotationPaddingRight; }
			set
			{
				_xAxisAnnotationPaddingRight = value;
				this.MarkDirty("XAxisAnnotationPaddingRight");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationPaddingBottom")]
		public double XAxisAnnotationPaddingBottom
		{ 
			get { return _xAxisAnnotationPaddingBottom; }
			set
			{
				_xAxisAnnotationPaddingBottom = value;
				this.MarkDirty("XAxisAnnotationPaddingBottom");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationPaddingLeft")]
		public double YAxisAnnotationPaddingLeft
		{ 
			get { return _yAxisAnnotationPaddingLeft; }
			set
			{
				_yAxisAnnotationPaddingLeft = value;
				this.MarkDirty("YAxisAnnotationPaddingLeft");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationPaddingTop")]
		public double YAxisAnnotationPaddingTop
		{ 
			get { return _yAxisAnnotationPaddingTop; }
			set
			{
				_yAxisAnnotationPaddingTop = value;
				this.MarkDirty("YAxisAnnotationPaddingTop");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationPaddingRight")]
		public double YAxisAnnotationPaddingRight
		{ 
			get { return _yAxisAnnotationPaddingRight; }
			set
			{
				_yAxisAnnotationPaddingRight = value;
				this.MarkDirty("YAxisAnnotationPaddingRight");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationPaddingBottom")]
		public double YAxisAnnotationPaddingBottom
		{ 
			get { return _yAxisAnnotationPaddingBottom; }
			set
			{
				_yAxisAnnotationPaddingBottom = value;
				this.MarkDirty("YAxisAnnotationPaddingBottom");
			}
		}
		
		/// <summary>
		/// Although it is declared after the Y paddings, this property belongs to the X annotation;
		/// its dirty name and its metadata key are both XAxisAnnotationStrokeThickness.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("xAxisAnnotationStrokeThickness")]
		public double XAxisAnnotationStrokeThickness
		{ 
			get { return _xAxisAnnotationStrokeThickness; }
			set
			{
				_xAxisAnnotationStrokeThickness = value;
				this.MarkDirty("XAxisAnnotationStrokeThickness");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationTextColor")]
		public string YAxisAnnotationTextColor
		{ 
			get { return _yAxisAnnotationTextColor; }
			set
			{
				_yAxisAnnotationTextColor = value;
				this.MarkDirty("YAxisAnnotationTextColor");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationBackground")]
		public string YAxisAnnotationBackground
		{ 
			get { return _yAxisAnnotationBackground; }
			set
			{
				_yAxisAnnotationBackground = value;
				this.MarkDirty("YAxisAnnotationBackground");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationBackgroundCornerRadius")]
		public double YAxisAnnotationBackgroundCornerRadius
		{ 
			get { return _yAxisAnnotationBackgroundCornerRadius; }
			set
			{
				_yAxisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("YAxisAnnotationBackgroundCornerRadius");
			}
		}
		
		/// <summary>
		/// Handled the same way as the X precision. The two are independent, so setting one leaves
		/// the other at whatever value it holds.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationInterpolatedValuePrecision")]
		public int YAxisAnnotationInterpolatedValuePrecision
		{ 
			get { return _yAxisAnnotationInterpolatedValuePrecision; }
			set
			{
				_yAxisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("YAxisAnnotationInterpolatedValuePrecision");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationOutline")]
		public string YAxisAnnotationOutline
		{ 
			get { return _yAxisAnnotationOutline; }
			set
			{
				_yAxisAnnotationOutline = value;
				this.MarkDirty("YAxisAnnotationOutline");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("yAxisAnnotationStrokeThickness")]
		public double YAxisAnnotationStrokeThickness
		{ 
			get { return _yAxisAnnotationStrokeThickness; }
			set
			{
				_yAxisAnnotationStrokeThickness = value;
				this.MarkDirty("YAxisAnnotationStrokeThickness");
			}
		}
		
		/// <summary>
		/// Any string is accepted. The metadata names Visible and Collapsed, but the setter does
		/// not check against them, so any other string is stored and marked dirty in the same way.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("verticalLineVisibility")]
		public string VerticalLineVisibility
		{ 
			get { return _verticalLineVisibility; }
			set
			{
				_verticalLineVisibility = value;
				this.MarkDirty("VerticalLineVisibility");
			}
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("horizontalLineVisibility")]
		public string HorizontalLineVisibility
		{ 
			get { return _horizontalLineVisibility; }
			set
			{
				_horizontalLineVisibility = value;
				this.MarkDirty("HorizontalLineVisibility");
			}
		}
		
		/// <summary>
		/// Starts false like the other flags. Setting it stores the value and marks it dirty, with
		/// no other effect.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("skipUnknownValues")]
		public bool SkipUnknownValues
		{ 
			get { return _skipUnknownValues; }
			set
			{
				_skipUnknownValues = value;
				this.MarkDirty("SkipUnknownValues");
			}
		}
	}
}
