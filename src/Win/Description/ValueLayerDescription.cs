/*
 * Holds the settable state of a "ValueLayer" annotation layer as plain values. These cover which
 * value mode to show, which series and axis it targets, line strokes, and separate styling,
 * precision and padding for the X and Y axis annotations. Every setter stores the new value and
 * then passes the property's PascalCase name to MarkDirty. That name is the key
 * ValueLayerDescriptionMetadata uses, while ClientName gives the camelCase form. Setters neither
 * compare with the old value nor validate, so assigning the same value or a negative number still
 * marks the property.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ValueLayerDescription : AnnotationLayerDescription
	{
		/// <summary>
		/// Overrides the base type name with "ValueLayer", the same string
		/// ValueLayerDescriptionMetadata.Register uses for the factory and the metadata table, so
		/// the two must change together.
		/// </summary>
		public override string Type
		{
			get { return "ValueLayer"; }
		}

		public ValueLayerDescription()
		{
		}

		/// <summary>
		/// Stored as a string although the metadata marks it
		/// ExportedType:string:ValueLayerValueMode; the accepted names are the seven listed under
		/// ValueMode@names, for example "Average" or "GlobalMaximum".
		/// </summary>
		private string _valueMode;

		[ClientName("valueMode")]
		public string ValueMode
		{
			get { return _valueMode; }
			set
			{
				_valueMode = value;
				MarkDirty("ValueMode");
			}
		}

		/// <summary>
		/// Stroke values are kept as strings and typed Brush in the metadata; each stays null until
		/// assigned.
		/// </summary>
		private string _horizontalLineStroke;

		[ClientName("horizontalLineStroke")]
		public string HorizontalLineStroke
		{
			get { return _horizontalLineStroke; }
			set
			{
				_horizontalLineStroke = value;
				MarkDirty("HorizontalLineStroke");
			}
		}

		private string _verticalLineStroke;

		[ClientName("verticalLineStroke")]
		public string VerticalLineStroke
		{
			get { return _verticalLineStroke; }
			set
			{
				_verticalLineStroke = value;
				MarkDirty("VerticalLineStroke");
			}
		}

		/// <summary>
		/// The target series can be given by name here and by reference in TargetSeriesRef; the two
		/// are independent fields, and neither setter clears the other.
		/// </summary>
		private string _targetSeriesName;

		[ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get { return _targetSeriesName; }
			set
			{
				_targetSeriesName = value;
				MarkDirty("TargetSeriesName");
			}
		}

		/// <summary>
		/// The metadata types this as (w:TargetSeries,wf:TargetSeries)DataRef::object, so the
		/// string holds a data reference rather than a series object.
		/// </summary>
		private string _targetSeriesRef;

		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get { return _targetSeriesRef; }
			set
			{
				_targetSeriesRef = value;
				MarkDirty("TargetSeriesRef");
			}
		}

		/// <summary>
		/// Like the series pair, TargetAxisName and TargetAxisRef are stored separately, and this
		/// class does not choose between them when both are set.
		/// </summary>
		private string _targetAxisName;

		[ClientName("targetAxisName")]
		public string TargetAxisName
		{
			get { return _targetAxisName; }
			set
			{
				_targetAxisName = value;
				MarkDirty("TargetAxisName");
			}
		}

		private string _targetAxisRef;

		[ClientName("targetAxisRef")]
		public string TargetAxisRef
		{
			get { return _targetAxisRef; }
			set
			{
				_targetAxisRef = value;
				MarkDirty("TargetAxisRef");
			}
		}

		/// <summary>
		/// UseInterpolation, IsAxisAnnotationEnabled and SkipUnknownValues all default to false and
		/// read false until a setter runs.
		/// </summary>
		private bool _useInterpolation;

		[ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get { return _useInterpolation; }
			set
			{
				_useInterpolation = value;
				MarkDirty("UseInterpolation");
			}
		}

		private bool _isAxisAnnotationEnabled;

		[ClientName("isAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled
		{
			get { return _isAxisAnnotationEnabled; }
			set
			{
				_isAxisAnnotationEnabled = value;
				MarkDirty("IsAxisAnnotationEnabled");
			}
		}

		private string _xAxisAnnotationTextColor;

		[ClientName("xAxisAnnotationTextColor")]
		public string XAxisAnnotationTextColor
		{
			get { return _xAxisAnnotationTextColor; }
			set
			{
				_xAxisAnnotationTextColor = value;
				MarkDirty("XAxisAnnotationTextColor");
			}
		}

		private string _xAxisAnnotationBackground;

		[ClientName("xAxisAnnotationBackground")]
		public string XAxisAnnotationBackground
		{
			get { return _xAxisAnnotationBackground; }
			set
			{
				_xAxisAnnotationBackground = value;
				MarkDirty("XAxisAnnotationBackground");
			}
		}

		/// <summary>
		/// The corner radius is a double that starts at 0.0 and is stored unchanged; the Y
		/// counterpart further down is kept in its own field.
		/// </summary>
		private double _xAxisAnnotationBackgroundCornerRadius;

		[ClientName("xAxisAnnotationBackgroundCornerRadius")]
		public double XAxisAnnotationBackgroundCornerRadius
		{
			get { return _xAxisAnnotationBackgroundCornerRadius; }
			set
			{
				_xAxisAnnotationBackgroundCornerRadius = value;
				MarkDirty("XAxisAnnotationBackgroundCornerRadius");
			}
		}

		/// <summary>
		/// Typed Number:int in the metadata, unlike the neighbouring doubles; it starts at 0 and
		/// accepts any int, including negatives.
		/// </summary>
		private int _xAxisAnnotationInterpolatedValuePrecision;

		[ClientName("xAxisAnnotationInterpolatedValuePrecision")]
		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get { return _xAxisAnnotationInterpolatedValuePrecision; }
			set
			{
				_xAxisAnnotationInterpolatedValuePrecision = value;
				MarkDirty("XAxisAnnotationInterpolatedValuePrecision");
			}
		}

		private string _xAxisAnnotationOutline;

		[ClientName("xAxisAnnotationOutline")]
		public string XAxisAnnotationOutline
		{
			get { return _xAxisAnnotationOutline; }
			set
			{
				_xAxisAnnotationOutline = value;
				MarkDirty("XAxisAnnotationOutline");
			}
		}

		/// <summary>
		/// The four X padding values are independent doubles that default to 0; nothing ties them
		/// together, so each side must be set on its own.
		/// </summary>
		private double _xAxisAnnotationPaddingLeft;

		[ClientName("xAxisAnnotationPaddingLeft")]
		public double XAxisAnnotationPaddingLeft
		{
			get { return _xAxisAnnotationPaddingLeft; }
			set
			{
				_xAxisAnnotationPaddingLeft = value;
				MarkDirty("XAxisAnnotationPaddingLeft");
			}
		}

		private double _xAxisAnnotationPaddingTop;

		[ClientName("xAxisAnnotationPaddingTop")]
		public double XAxisAnnotationPaddingTop
		{
			get { return _xAxisAnnotationPaddingTop; }
			set
			{
				_xAxisAnnotationPaddingTop = value;
				MarkDirty("XAxisAnnotationPaddingTop");
			}
		}

		private double _xAxisAnnotationPaddingRight;

		[ClientName("xAxisAnnotationPaddingRight")]
		public double XAxisAnnotationPaddingRight
		{
			get { return _xAxisAnnotationPaddingRight; }
			set
			{
				_xAxisAnnotationPaddingRight = value;
				MarkDirty("XAxisAnnotationPaddingRight");
			}
		}

		private double _xAxisAnnotationPaddingBottom;

		[ClientName("xAxisAnnotationPaddingBottom")]
		public double XAxisAnnotationPaddingBottom
		{
			get { return _xAxisAnnotationPaddingBottom; }
			set
			{
				_xAxisAnnotationPaddingBottom = value;
				MarkDirty("XAxisAnnotationPaddingBottom");
			}
		}

		/// <summary>
		/// The Y padding group sits here, ahead of the remaining X stroke thickness and the Y
		/// colour settings. The order matches FillMetadata but carries no meaning for lookups,
		/// which go by key.
		/// </summary>
		private double _yAxisAnnotationPaddingLeft;

		[ClientName("yAxisAnnotationPaddingLeft")]
		public double YAxisAnnotationPaddingLeft
		{
			get { return _yAxisAnnotationPaddingLeft; }
			set
			{
				_yAxisAnnotationPaddingLeft = value;
				MarkDirty("YAxisAnnotationPaddingLeft");
			}
		}

		private double _yAxisAnnotationPaddingTop;

		[ClientName("yAxisAnnotationPaddingTop")]
		public double YAxisAnnotationPaddingTop
		{
			get { return _yAxisAnnotationPaddingTop; }
			set
			{
				_yAxisAnnotationPaddingTop = value;
				MarkDirty("YAxisAnnotationPaddingTop");
			}
		}

		private double _yAxisAnnotationPaddingRight;

		[ClientName("yAxisAnnotationPaddingRight")]
		public double YAxisAnnotationPaddingRight
		{
			get { return _yAxisAnnotationPaddingRight; }
			set
			{
				_yAxisAnnotationPaddingRight = value;
				MarkDirty("YAxisAnnotationPaddingRight");
			}
		}

		private double _yAxisAnnotationPaddingBottom;

		[ClientName("yAxisAnnotationPaddingBottom")]
		public double YAxisAnnotationPaddingBottom
		{
			get { return _yAxisAnnotationPaddingBottom; }
			set
			{
				_yAxisAnnotationPaddingBottom = value;
				MarkDirty("YAxisAnnotationPaddingBottom");
			}
		}

		/// <summary>
		/// Belongs to the X annotation settings despite following the Y paddings; setting it marks
		/// only "XAxisAnnotationStrokeThickness".
		/// </summary>
		private double _xAxisAnnotationStrokeThickness;

		[ClientName("xAxisAnnotationStrokeThickness")]
		public double XAxisAnnotationStrokeThickness
		{
			get { return _xAxisAnnotationStrokeThickness; }
			set
			{
				_xAxisAnnotationStrokeThickness = value;
				MarkDirty("XAxisAnnotationStrokeThickness");
			}
		}

		private string _yAxisAnnotationTextColor;

		[ClientName("yAxisAnnotationTextColor")]
		public string YAxisAnnotationTextColor
		{
			get { return _yAxisAnnotationTextColor; }
			set
			{
				_yAxisAnnotationTextColor = value;
				MarkDirty("YAxisAnnotationTextColor");
			}
		}

		private string _yAxisAnnotationBackground;

		[ClientName("yAxisAnnotationBackground")]
		public string YAxisAnnotationBackground
		{
			get { return _yAxisAnnotationBackground; }
			set
			{
				_yAxisAnnotationBackground = value;
				MarkDirty("YAxisAnnotationBackground");
			}
		}

		private double _yAxisAnnotationBackgroundCornerRadius;

		[ClientName("yAxisAnnotationBackgroundCornerRadius")]
		public double YAxisAnnotationBackgroundCornerRadius
		{
			get { return _yAxisAnnotationBackgroundCornerRadius; }
			set
			{
				_yAxisAnnotationBackgroundCornerRadius = value;
				MarkDirty("YAxisAnnotationBackgroundCornerRadius");
			}
		}

		/// <summary>
		/// Mirrors the X precision: it is an int, typed Number:int in the metadata, with a default
		/// of 0.
		/// </summary>
		private int _yAxisAnnotationInterpolatedValuePrecision;

		[ClientName("yAxisAnnotationInterpolatedValuePrecision")]
		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get { return _yAxisAnnotationInterpolatedValuePrecision; }
			set
			{
				_yAxisAnnotationInterpolatedValuePrecision = value;
				MarkDirty("YAxisAnnotationInterpolatedValuePrecision");
			}
		}

		private string _yAxisAnnotationOutline;

		[ClientName("yAxisAnnotationOutline")]
		public string YAxisAnnotationOutline
		{
			get { return _yAxisAnnotationOutline; }
			set
			{
				_yAxisAnnotationOutline = value;
				MarkDirty("YAxisAnnotationOutline");
			}
		}

		private double _yAxisAnnotationStrokeThickness;

		[ClientName("yAxisAnnotationStrokeThickness")]
		public double YAxisAnnotationStrokeThickness
		{
			get { return _yAxisAnnotationStrokeThickness; }
			set
			{
				_yAxisAnnotationStrokeThickness = value;
				MarkDirty("YAxisAnnotationStrokeThickness");
			}
		}

		/// <summary>
		/// The last property, typed Boolean in the metadata; like the others, it is marked dirty on
		/// every assignment.
		/// </summary>
		private bool _skipUnknownValues;

		[ClientName("skipUnknownValues")]
		public bool SkipUnknownValues
		{
			get { return _skipUnknownValues; }
			set
			{
				_skipUnknownValues = value;
				MarkDirty("SkipUnknownValues");
			}
		}
	}
}
