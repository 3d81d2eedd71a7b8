/*
 * Holds the settable state of a "ValueOverlay" series: the axis it refers to, the value it marks,
 * and the styling, precision and padding for a single axis annotation. It derives from
 * SeriesDescription rather than from an annotation layer. Every setter stores the new value and
 * then passes the property's PascalCase name to MarkDirty, which is the key
 * ValueOverlayDescriptionMetadata uses. No setter checks for an unchanged or out-of-range value.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ValueOverlayDescription : SeriesDescription
	{
		/// <summary>
		/// Returns "ValueOverlay", the same string ValueOverlayDescriptionMetadata.Register uses,
		/// so renaming one requires renaming the other.
		/// </summary>
		public override string Type
		{
			get { return "ValueOverlay"; }
		}

		public ValueOverlayDescription()
		{
		}

		/// <summary>
		/// The metadata types this as a DataRef to object and flags it with AxisRef@nameBinding set
		/// to "true".
		/// </summary>
		private string _axisRef;

		[ClientName("axisRef")]
		public string AxisRef
		{
			get { return _axisRef; }
			set
			{
				_axisRef = value;
				MarkDirty("AxisRef");
			}
		}

		/// <summary>
		/// A double that defaults to 0.0; any value, including NaN or infinities, is stored and
		/// marked dirty as given.
		/// </summary>
		private double _value;

		[ClientName("value")]
		public double Value
		{
			get { return _value; }
			set
			{
				_value = value;
				MarkDirty("Value");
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

		/// <summary>
		/// Although it sits among the annotation styling strings, the metadata types this as a
		/// MethodRef rather than a Brush or a DataRef.
		/// </summary>
		private string _axisAnnotationFormatLabelRef;

		[ClientName("axisAnnotationFormatLabelRef")]
		public string AxisAnnotationFormatLabelRef
		{
			get { return _axisAnnotationFormatLabelRef; }
			set
			{
				_axisAnnotationFormatLabelRef = value;
				MarkDirty("AxisAnnotationFormatLabelRef");
			}
		}

		/// <summary>
		/// The text colour, background and outline are strings typed Brush in the metadata.
		/// </summary>
		private string _axisAnnotationTextColor;

		[ClientName("axisAnnotationTextColor")]
		public string AxisAnnotationTextColor
		{
			get { return _axisAnnotationTextColor; }
			set
			{
				_axisAnnotationTextColor = value;
				MarkDirty("AxisAnnotationTextColor");
			}
		}

		private string _axisAnnotationBackground;

		[ClientName("axisAnnotationBackground")]
		public string AxisAnnotationBackground
		{
			get { return _axisAnnotationBackground; }
			set
			{
				_axisAnnotationBackground = value;
				MarkDirty("AxisAnnotationBackground");
			}
		}

		private double _axisAnnotationBackgroundCornerRadius;

		[ClientName("axisAnnotationBackgroundCornerRadius")]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get { return _axisAnnotationBackgroundCornerRadius; }
			set
			{
				_axisAnnotationBackgroundCornerRadius = value;
				MarkDirty("AxisAnnotationBackgroundCornerRadius");
			}
		}

		/// <summary>
		/// An int typed Number:int; because an overlay has one axis annotation rather than separate
		/// X and Y ones, there is a single precision value.
		/// </summary>
		private int _axisAnnotationInterpolatedValuePrecision;

		[ClientName("axisAnnotationInterpolatedValuePrecision")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get { return _axisAnnotationInterpolatedValuePrecision; }
			set
			{
				_axisAnnotationInterpolatedValuePrecision = value;
				MarkDirty("AxisAnnotationInterpolatedValuePrecision");
			}
		}

		private string _axisAnnotationOutline;

		[ClientName("axisAnnotationOutline")]
		public string AxisAnnotationOutline
		{
			get { return _axisAnnotationOutline; }
			set
			{
				_axisAnnotationOutline = value;
				MarkDirty("AxisAnnotationOutline");
			}
		}

		/// <summary>
		/// Four independent double paddings, each 0.0 until set.
		/// </summary>
		private double _axisAnnotationPaddingLeft;

		[ClientName("axisAnnotationPaddingLeft")]
		public double AxisAnnotationPaddingLeft
		{
			get { return _axisAnnotationPaddingLeft; }
			set
			{
				_axisAnnotationPaddingLeft = value;
				MarkDirty("AxisAnnotationPaddingLeft");
			}
		}

		private double _axisAnnotationPaddingTop;

		[ClientName("axisAnnotationPaddingTop")]
		public double AxisAnnotationPaddingTop
		{
			get { return _axisAnnotationPaddingTop; }
			set
			{
				_axisAnnotationPaddingTop = value;
				MarkDirty("AxisAnnotationPaddingTop");
			}
		}

		private double _axisAnnotationPaddingRight;

		[ClientName("axisAnnotationPaddingRight")]
		public double AxisAnnotationPaddingRight
		{
			get { return _axisAnnotationPaddingRight; }
			set
			{
				_axisAnnotationPaddingRight = value;
				MarkDirty("AxisAnnotationPaddingRight");
			}
		}

		private double _axisAnnotationPaddingBottom;

		[ClientName("axisAnnotationPaddingBottom")]
		public double AxisAnnotationPaddingBottom
		{
			get { return _axisAnnotationPaddingBottom; }
			set
			{
				_axisAnnotationPaddingBottom = value;
				MarkDirty("AxisAnnotationPaddingBottom");
			}
		}

		/// <summary>
		/// The last property; like AxisAnnotationBackgroundCornerRadius, it is a double typed
		/// Number:double in the metadata.
		/// </summary>
		private double _axisAnnotationStrokeThickness;

		[ClientName("axisAnnotationStrokeThickness")]
		public double AxisAnnotationStrokeThickness
		{
			get { return _axisAnnotationStrokeThickness; }
			set
			{
				_axisAnnotationStrokeThickness = value;
				MarkDirty("AxisAnnotationStrokeThickness");
			}
		}
	}
}
