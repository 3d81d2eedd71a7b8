using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A plain settings holder for the bullet graph. Every setter stores the value and then calls
	/// MarkDirty with the property name, so later processing can tell which settings were changed.
	/// No setter checks or clamps its value.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class BulletGraphDescription : Description
 {
		#region Members


		private string _fontFamily;
		private double _fontSize;
		private string _fontWeight;
		private string _fontStyle;
		private string _width;
		private string _height;
		private string _background;
		private double _transitionProgress;
		private string _orientation;
		private string _scaleBackgroundBrush;
		private string _scaleBackgroundOutline;
		private double _scaleBackgroundThickness;
		private LinearGraphRangeDescription[] _ranges;
		private string[] _rangeBrushes;
		private string[] _rangeOutlines;
		private double _minimumValue;
		private double _actualMinimumValue;
		private double _maximumValue;
		private double _actualMaximumValue;
		private double _targetValue;
		private string _targetValueName;
		private double _value;
		private string _valueName;
		private double _rangeInnerExtent;
		private double _rangeOuterExtent;
		private double _valueInnerExtent;
		private double _valueOuterExtent;
		private double _interval;
		private double _ticksPostInitial;
		private double _ticksPreTerminal;
		private double _labelInterval;
		private double _labelExtent;
		private double _labelsPostInitial;
		private double _labelsPreTerminal;
		private double _minorTickCount;
		private double _tickStartExtent;
		private double _tickEndExtent;
		private double _tickStrokeThickness;
		private string _tickBrush;
		private string _fontBrush;
		private string _valueBrush;
		private string _valueOutline;
		private double _valueStrokeThickness;
		private double _minorTickStartExtent;
		private double _minorTickEndExtent;
		private double _minorTickStrokeThickness;
		private string _minorTickBrush;
		private bool _isScaleInverted;
		private string _backingBrush;
		private string _backingOutline;
		private double _backingStrokeThickness;
		private double _backingInnerExtent;
		private double _backingOuterExtent;
		private double _scaleStartExtent;
		private double _scaleEndExtent;
		private string _targetValueBrush;
		private double _targetValueBreadth;
		private double _targetValueInnerExtent;
		private double _targetValueOuterExtent;
		private string _targetValueOutline;
		private double _targetValueStrokeThickness;
		private string _labelFormat;
		private FormatSpecifierDescription[] _labelFormatSpecifiers;
		private int _transitionDuration;
		private int _showToolTipTimeout;
		private bool _showToolTip;
		private string _font;
		private double _pixelScalingRatio;
		private double _actualPixelScalingRatio;
		private string _formatLabel;
		private string _alignLabel;
		private string _ActualMinimumValueChange;
		private string _ActualMaximumValueChange;

		#endregion

		#region Properties

		/// <summary>
		/// The font settings, Width, Height and Background get their metadata from
		/// RegisterOtherMetadata rather than from the generated list in FillMetadata.
		/// </summary>
		public string FontFamily
		{
			get { return _fontFamily; }
			set
			{
				_fontFamily = value;
				this.MarkDirty("FontFamily");
			}
		}

		public double FontSize
		{
			get { return _fontSize; }
			set
			{
				_fontSize = value;
				this.MarkDirty("FontSize");
			}
		}
		public string FontWeight
		{
			get { return _fontWeight; }
			set
			{
				_fontWeight = value;
				this.MarkDirty("FontWeight");
			}
		}

		public string FontStyle
		{
			get { return _fontStyle; }
			set
			{
				_fontStyle = value;
				this.MarkDirty("FontStyle");
			}
		}

		public string Width
		{
			get { return _width; }
			set
			{
				_width = value;
				this.MarkDirty("Width");
			}
		}
		public string Height
		{
			get { return _height; }
			set
			{
				_height = value;
				this.MarkDirty("Height");
			}
		}

		public string Background
		{
			get { return _background; }
			set
			{
				_background = value;
				this.MarkDirty("Background");
			}
		}

		/// <summary>
		/// This string is fixed and is the same key under which BulletGraphDescriptionMetadata
		/// registers the constructor and the property map.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "BulletGraph";
			}
		}



		#endregion // Properties

		/// <summary>
		/// Leaves every field at its default value: zero, false or null. Nothing is marked dirty
		/// until a setter runs, so an untouched property can be told apart from one set to zero.
		/// </summary>
		public BulletGraphDescription()
		{
		}
		#region Properties

		#region TransitionProgress

		/// <summary>
		/// Gets or sets the fractional progress of the paint transition [0,1].
		/// </summary>
		[ClientName("transitionProgress")]
		public double TransitionProgress
		{
			get { return _transitionProgress; }
			set
			{
				_transitionProgress = value;
				this.MarkDirty("TransitionProgress");
			}
		}

		#endregion //TransitionProgress

		#region Orientation

		/// <summary>
		/// Gets or sets the orientation of the scale.
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get { return _orientation; }
			set
			{
				_orientation = value;
				this.MarkDirty("Orientation");
			}
		}

		#endregion //Orientation

		#region ScaleBackgroundBrush

		/// <summary>
		/// Gets or sets a brush that paints the background of the scale.
		/// </summary>
		[ClientName("scaleBackgroundBrush")]
		public string ScaleBackgroundBrush
		{
			get { return _scaleBackgroundBrush; }
			set
			{
				_scaleBackgroundBrush = value;
				this.MarkDirty("ScaleBackgroundBrush");
			}
		}

		#endregion //ScaleBackgroundBrush

		#region ScaleBackgroundOutline

		/// <summary>
		/// Gets or sets a brush that paints the outside edge of the scale background.
		/// </summary>
		[ClientName("scaleBackgroundOutline")]
		public string ScaleBackgroundOutline
		{
			get { return _scaleBackgroundOutline; }
			set
			{
				_scaleBackgroundOutline = value;
				this.MarkDirty("ScaleBackgroundOutline");
			}
		}

		#endregion //ScaleBackgroundOutline

		#region ScaleBackgroundThickness

		/// <summary>
		/// Gets or sets the thickness for the <see cref="ScaleBackgroundOutline"/>.
		/// </summary>
		[ClientName("scaleBackgroundThickness")]
		public double ScaleBackgroundThickness
		{
			get { return _scaleBackgroundThickness; }
			set
			{
				_scaleBackgroundThickness = value;
				this.MarkDirty("ScaleBackgroundThickness");
			}
		}

		#endregion //ScaleBackgroundThickness

		#region Ranges

		/// <summary>
		/// Gets a collection of ranges to highlight a region 
		/// of the scale.
		/// </summary>
		[ClientName("ranges")]
		public LinearGraphRangeDescription[] Ranges
		{
			get { return _ranges; }
			set
			{
				// The array reference is stored, not copied, so changing elements later goes
				// unnoticed because MarkDirty is not called again.
				_ranges = value;
				this.MarkDirty("Ranges");
			}
		}

		#endregion //Ranges

		#region RangeBrushes

		/// <summary>
		/// Gets the brushes for painting the ranges,
		/// </summary>
		[ClientName("rangeBrushes")]
		public string[] RangeBrushes
		{
			get { return _rangeBrushes; }
			set
			{
				_rangeBrushes = value;
				this.MarkDirty("RangeBrushes");
			}
		}

		#endregion //RangeBrushes

		#region RangeOutlines

		/// <summary>
		/// Gets the outline brushes for painting the ranges,
		/// </summary>
		[ClientName("rangeOutlines")]
		public string[] RangeOutlines
		{
			get { return _rangeOutlines; }
			set
			{
				_rangeOutlines = value;
				this.MarkDirty("RangeOutlines");
			}
		}

		#endregion //RangeOutlines

		#region MinimumValue

		/// <summary>
		/// Gets the minimum value for the scale.
		/// </summary>
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return _minimumValue; }
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}

		#endregion //MinimumValue

		#region ActualMinimumValue

		/// <summary>
		/// Gets the actual minimum value displayed by the scale; this may be adjusted to produce easier-to-read increments.
		/// </summary>
		[ClientName("actualMinimumValue")]
		public double ActualMinimumValue
		{
			// ActualMinimumValue and ActualMaximumValue can be set like any other property here
			// and are marked dirty when set, even though they describe scale bounds that the chart
			// may adjust.
			get { return _actualMinimumValue; }
			set
			{
				_actualMinimumValue = value;
				this.MarkDirty("ActualMinimumValue");
			}
		}

		#endregion //ActualMinimumValue

		#region MaximumValue

		/// <summary>
		/// Gets or sets the maximum value for the scale.
		/// </summary>
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return _maximumValue; }
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}

		#endregion //MaximumValue

		#region ActualMaximumValue

		/// <summary>
		/// Gets the actual maximum value displayed by the scale; this may be adjusted to produce easier-to-read increments.
		/// </summary>
		[ClientName("actualMaximumValue")]
		public double ActualMaximumValue
		{
			get { return _actualMaximumValue; }
			set
			{
				_actualMaximumValue = value;
				this.MarkDirty("ActualMaximumValue");
			}
		}

		#endregion //ActualMaximumValue

		#region TargetValue

		/// <summary>
		/// Gets the value of the target indicator.
		/// </summary>
		[ClientName("targetValue")]
		public double TargetValue
		{
			get { return _targetValue; }
			set
			{
				_targetValue = value;
				this.MarkDirty("TargetValue");
			}
		}

		#endregion //TargetValue

		#region TargetValueName

		/// <summary>
		/// Gets the name of the target indicator.
		/// </summary>
		[ClientName("targetValueName")]
		public string TargetValueName
		{
			get { return _targetValueName; }
			set
			{
				_targetValueName = value;
				this.MarkDirty("TargetValueName");
			}
		}

		#endregion //TargetValueName

		#region Value

		/// <summary>
		/// Gets the numeric value for the scale pointer.
		/// </summary>
		[ClientName("value")]
		public double Value
		{
			get { return _value; }
			set
			{
				_value = value;
				this.MarkDirty("Value");
			}
		}

		#endregion //Value

		#region ValueName

		/// <summary>
		/// Gets the label for the value indicator.
		/// </summary>
		[ClientName("valueName")]
		public string ValueName
		{
			get { return _valueName; }
			set
			{
				_valueName = value;
				this.MarkDirty("ValueName");
			}
		}

		#endregion //ValueName

		#region RangeInnerExtent

		/// <summary>
		/// Gets or sets the inner boundary (towards the center of the gauge) of 
		/// any <see cref="LinearGraphRange"/> the represents a range of values.
		/// </summary>
		/// <value>
		/// The inner boundary for the LinearGraphRange is expressed as a percentage of 
		/// the scale thickness. A value of zero is an extent exactly in the middle 
		/// of the scale thickness, a value of less than zero is closer to the middle and a 
		/// value greater than zero is farther from the middle.
		/// </value>
		/// <seealso cref="RangeOuterExtent"/>
		/// <seealso cref="LinearGraphRange.InnerExtent"/>
		[ClientName("rangeInnerExtent")]
		public double RangeInnerExtent
		{
			get { return _rangeInnerExtent; }
			set
			{
				_rangeInnerExtent = value;
				this.MarkDirty("RangeInnerExtent");
			}
		}

		#endregion //RangeInnerExtent

		#region RangeOuterExtent

		/// <summary>
		/// Gets or sets the outer boundary (towards the outside of the gauge) of 
		/// any <see cref="LinearGraphRange"/> the represents a range of values.
		/// </summary>
		/// <value>
		/// The outer boundary for the LinearGraphRange is expressed as a percentage of 
		/// the scale thickness. A value of zero is an extent exactly in the middle 
		/// of the scale thickness, a value of less than zero is closer to the middle and a 
		/// value greater than zero is farther from the middle.
		/// </value>
		/// <seealso cref="RangeInnerExtent"/>
		/// <seealso cref="LinearGraphRange.OuterExtent"/>
		[ClientName("rangeOuterExtent")]
		public double RangeOuterExtent
		{
			get { return _rangeOuterExtent; }
			set
			{
				_rangeOuterExtent = value;
				this.MarkDirty("RangeOuterExtent");
			}
		}

		#endregion //RangeOuterExtent

		#region ValueInnerExtent

		/// <summary>
		/// Gets or sets the inner boundary (towards the center of the gauge) of 
		/// the <see cref="Value"/> indicator.
		/// </summary>
		/// <value>
		/// The inner boundary for the value indicator is expressed as a percentage of 
		/// the scale thickness. A value of zero is an extent exactly in the middle of 
		/// the scale thickness, a value of less than zero is closer to the middle and a 
		/// value greater than zero is farther from the middle.
		/// </value>
		/// <seealso cref="ValueOuterExtent"/>
		[ClientName("valueInnerExtent")]
		public double ValueInnerExtent
		{
			get { return _valueInnerExtent; }
			set
			{
				_valueInnerExtent = value;
				this.MarkDirty("ValueInnerExtent");
			}
		}

		#endregion //ValueInnerExtent

		#region ValueOuterExtent

		/// <summary>
		/// Gets or sets the outer boundary (towards the outside of the gauge) of 
		/// the <see cref="Value"/> indicator.
		/// </summary>
		/// <value>
		/// The outer boundary for the value indicator is expressed as a percentage of 
		/// the scale thickness. A value of zero is an extent exactly in the middle of 
		/// the scale thickness, a value of less than zero is closer to the middle and a 
		/// value greater than zero is farther from the middle.
		/// </value>
		/// <seealso cref="ValueInnerExtent"/>
		[ClientName("valueOuterExtent")]
		public double ValueOuterExtent
		{
			get { return _valueOuterExtent; }
			set
			{
				_valueOuterExtent = value;
				this.MarkDirty("ValueOuterExtent");
			}
		}

		#endregion //ValueOuterExtent

		#region Interval

		/// <summary>
		/// Gets the location on the scale where there should be a major tick.
		/// </summary>
		[ClientName("interval")]
		public double Interval
		{
			get { return _interval; }
			set
			{
				_interval = value;
				this.MarkDirty("Interval");
			}
		}

		#endregion //Interval

		#region TicksPostInitial

		/// <summary>
		/// Gets the distance from the <see cref="ActualMinimumValue"/> that should 
		/// be ignored when displaying ticks.
		/// </summary>
		[ClientName("ticksPostInitial")]
		public double TicksPostInitial
		{
			get { return _ticksPostInitial; }
			set
			{
				_ticksPostInitial = value;
				this.MarkDirty("TicksPostInitial");
			}
		}

		#endregion //TicksPostInitial

		#region TicksPreTerminal

		/// <summary>
		/// Gets the distance from the maximum value that should  be ignored 
		/// when displaying ticks.
		/// </summary>
		[ClientName("ticksPreTerminal")]
		public double TicksPreTerminal
		{
			get { return _ticksPreTerminal; }
			set
			{
				_ticksPreTerminal = value;
				this.MarkDirty("TicksPreTerminal");
			}
		}

		#endregion //TicksPreTerminal

		#region LabelInterval

		/// <summary>
		/// Gets the location on the scale where there should be a label.
		/// </summary>
		[ClientName("labelInterval")]
		public double LabelInterval
		{
			get { return _labelInterval; }
			set
			{
				_labelInterval = value;
				this.MarkDirty("LabelInterval");
			}
		}

		#endregion //LabelInterval

		#region LabelExtent

		/// <summary>
		/// How far beyond the <see cref="Ranges"/> can the labels extend.
		/// </summary>
		[ClientName("labelExtent")]
		public double LabelExtent
		{
			get { return _labelExtent; }
			set
			{
				_labelExtent = value;
				this.MarkDirty("LabelExtent");
			}
		}

		#endregion //LabelExtent

		#region LabelsPostInitial

		/// <summary>
		/// Gets the distance from the minimum value that should be ignored when displaying tick labels.
		/// </summary>
		[ClientName("labelsPostInitial")]
		public double LabelsPostInitial
		{
			get { return _labelsPostInitial; }
			set
			{
				_labelsPostInitial = value;
				this.MarkDirty("LabelsPostInitial");
			}
		}

		#endregion //LabelsPostInitial

		#region LabelsPreTerminal

		/// <summary>
		/// Gets the distance from the maximum value that should  be ignored when displaying tick labels.
		/// </summary>
		[ClientName("labelsPreTerminal")]
		public double LabelsPreTerminal
		{
			get { return _labelsPreTerminal; }
			set
			{
				_labelsPreTerminal = value;
				this.MarkDirty("LabelsPreTerminal");
			}
		}

		#endregion //LabelsPreTerminal

		#region MinorTickCount

		/// <summary>
		/// Gets the number of minor ticks between the major ticks.
		/// </summary>
		[ClientName("minorTickCount")]
		public double MinorTickCount
		{
			// MinorTickCount is stored as a double and registered as "Number:double", so a
			// fractional count is accepted without complaint.
			get { return _minorTickCount; }
			set
			{
				_minorTickCount = value;
				this.MarkDirty("MinorTickCount");
			}
		}

		#endregion //MinorTickCount

		#region TickStartExtent

		/// <summary>
		/// Gets the starting extent location for ticks.
		/// </summary>
		[ClientName("tickStartExtent")]
		public double TickStartExtent
		{
			get { return _tickStartExtent; }
			set
			{
				_tickStartExtent = value;
				this.MarkDirty("TickStartExtent");
			}
		}

		#endregion //TickStartExtent

		#region TickEndExtent

		/// <summary>
		/// Gets the ending extent location for ticks.
		/// </summary>
		[ClientName("tickEndExtent")]
		public double TickEndExtent
		{
			get { return _tickEndExtent; }
			set
			{
				_tickEndExtent = value;
				this.MarkDirty("TickEndExtent");
			}
		}

		#endregion //TickEndExtent

		#region TickStrokeThickness

		/// <summary>
		/// Gets the thickness for painting ticks.
		/// </summary>
		[ClientName("tickStrokeThickness")]
		public double TickStrokeThickness
		{
			get { return _tickStrokeThickness; }
			set
			{
				_tickStrokeThickness = value;
				this.MarkDirty("TickStrokeThickness");
			}
		}

		#endregion //TickStrokeThickness

		#region TickBrush

		/// <summary>
		/// Gets a brush that paints a tick mark.
		/// </summary>
		[ClientName("tickBrush")]
		public string TickBrush
		{
			get { return _tickBrush; }
			set
			{
				_tickBrush = value;
				this.MarkDirty("TickBrush");
			}
		}

		#endregion //TickBrush

		#region FontBrush

		/// <summary>
		/// Gets the font brush for painting labels.
		/// </summary>
		[ClientName("fontBrush")]
		public string FontBrush
		{
			get { return _fontBrush; }
			set
			{
				_fontBrush = value;
				this.MarkDirty("FontBrush");
			}
		}

		#endregion //FontBrush

		#region ValueBrush

		/// <summary>
		/// Gets a brush that paints the value pointer.
		/// </summary>
		[ClientName("valueBrush")]
		public string ValueBrush
		{
			get { return _valueBrush; }
			set
			{
				_valueBrush = value;
				this.MarkDirty("ValueBrush");
			}
		}

		#endregion //ValueBrush

		#region ValueOutline

		/// <summary>
		/// Gets a brush that paints the outline of the value pointer.
		/// </summary>
		[ClientName("valueOutline")]
		public string ValueOutline
		{
			get { return _valueOutline; }
			set
			{
				_valueOutline = value;
				this.MarkDirty("ValueOutline");
			}
		}

		#endregion //ValueOutline

		#region ValueStrokeThickness

		/// <summary>
		/// Gets the thickness for painting the value pointer outline.
		/// </summary>
		[ClientName("valueStrokeThickness")]
		public double ValueStrokeThickness
		{
			get { return _valueStrokeThickness; }
			set
			{
				_valueStrokeThickness = value;
				this.MarkDirty("ValueStrokeThickness");
			}
		}

		#endregion //ValueStrokeThickness

		#region MinorTickStartExtent

		/// <summary>
		/// Gets the starting extent locatioon for ticks.
		/// </summary>
		[ClientName("minorTickStartExtent")]
		public double MinorTickStartExtent
		{
			get { return _minorTickStartExtent; }
			set
			{
				_minorTickStartExtent = value;
				this.MarkDirty("MinorTickStartExtent");
			}
		}

		#endregion //MinorTickStartExtent

		#region MinorTickEndExtent

		/// <summary>
		/// Gets the ending extent locatioon for ticks.
		/// </summary>
		[ClientName("minorTickEndExtent")]
		public double MinorTickEndExtent
		{
			get { return _minorTickEndExtent; }
			set
			{
				_minorTickEndExtent = value;
				this.MarkDirty("MinorTickEndExtent");
			}
		}

		#endregion //MinorTickEndExtent

		#region MinorTickStrokeThickness

		/// <summary>
		/// Gets the thickness for painting minor ticks.
		/// </summary>
		[ClientName("minorTickStrokeThickness")]
		public double MinorTickStrokeThickness
		{
			get { return _minorTickStrokeThickness; }
			set
			{
				_minorTickStrokeThickness = value;
				this.MarkDirty("MinorTickStrokeThickness");
			}
		}

		#endregion //MinorTickStrokeThickness

		#region MinorTickBrush

		/// <summary>
		/// Gets a brush that paints a minor tick mark.
		/// </summary>
		[ClientName("minorTickBrush")]
		public string MinorTickBrush
		{
			get { return _minorTickBrush; }
			set
			{
				_minorTickBrush = value;
				this.MarkDirty("MinorTickBrush");
			}
		}

		#endregion //MinorTickBrush

		#region IsScaleInverted

		/// <summary>
		/// Gets whether the scale direction is inverted.
		/// </summary>
		[ClientName("isScaleInverted")]
		public bool IsScaleInverted
		{
			get { return _isScaleInverted; }
			set
			{
				_isScaleInverted = value;
				this.MarkDirty("IsScaleInverted");
			}
		}

		#endregion //IsScaleInverted

		#region BackingBrush

		/// <summary>
		/// Gets brush that paints the block behind the value pointer.
		/// </summary>
		[ClientName("backingBrush")]
		public string BackingBrush
		{
			get { return _backingBrush; }
			set
			{
				_backingBrush = value;
				this.MarkDirty("BackingBrush");
			}
		}

		#endregion //BackingBrush

		#region BackingOutline

		/// <summary>
		/// Gets a brush that paints the outline formed around the <see cref="BackingBrush"/>.
		/// </summary>
		[ClientName("backingOutline")]
		public string BackingOutline
		{
			get { return _backingOutline; }
			set
			{
				_backingOutline = value;
				this.MarkDirty("BackingOutline");
			}
		}

		#endregion //BackingOutline 

		#region BackingStrokeThickness

		/// <summary>
		/// Gets the thickness for painting the <see cref="BackingOutline"/>.
		/// </summary>
		[ClientName("backingStrokeThickness")]
		public double BackingStrokeThickness
		{
			get { return _backingStrokeThickness; }
			set
			{
				_backingStrokeThickness = value;
				this.MarkDirty("BackingStrokeThickness");
			}
		}

		#endregion //BackingStrokeThickness

		#region BackingInnerExtent

		/// <summary>
		/// Gets the starting extent location of the backing pointer.
		/// </summary>
		[ClientName("backingInnerExtent")]
		public double BackingInnerExtent
		{
			get { return _backingInnerExtent; }
			set
			{
				_backingInnerExtent = value;
				this.MarkDirty("BackingInnerExtent");
			}
		}

		#endregion //BackingInnerExtent

		#region BackingOuterExtent

		/// <summary>
		/// Gets the ending extent location of the backing pointer.
		/// </summary>
		[ClientName("backingOuterExtent")]
		public double BackingOuterExtent
		{
			get { return _backingOuterExtent; }
			set
			{
				_backingOuterExtent = value;
				this.MarkDirty("BackingOuterExtent");
			}
		}

		#endregion //BackingOuterExtent

		#region ScaleStartExtent

		/// <summary>
		/// Gets the starting extent (distance from the center) of the main bar of the scale.
		/// </summary>
		[ClientName("scaleStartExtent")]
		public double ScaleStartExtent
		{
			get { return _scaleStartExtent; }
			set
			{
				_scaleStartExtent = value;
				this.MarkDirty("ScaleStartExtent");
			}
		}

		#endregion //ScaleStartExtent

		#region ScaleEndExtent

		/// <summary>
		/// Gets the ending extent (distance from the center) of the main bar of the scale.
		/// </summary>
		[ClientName("scaleEndExtent")]
		public double ScaleEndExtent
		{
			get { return _scaleEndExtent; }
			set
			{
				_scaleEndExtent = value;
				this.MarkDirty("ScaleEndExtent");
			}
		}

		#endregion //ScaleEndExtent

		#region TargetValueBrush

		/// <summary>
		/// Gets a brush that paints the target indicator.
		/// </summary>
		[ClientName("targetValueBrush")]
		public string TargetValueBrush
		{
			get { return _targetValueBrush; }
			set
			{
				_targetValueBrush = value;
				this.MarkDirty("TargetValueBrush");
			}
		}

		#endregion //TargetValueBrush

		#region TargetValueBreadth

		/// <summary>
		/// Gets the diameter of the target indicator shape.
		/// </summary>
		[ClientName("targetValueBreadth")]
		public double TargetValueBreadth
		{
			get { return _targetValueBreadth; }
			set
			{
				_targetValueBreadth = value;
				this.MarkDirty("TargetValueBreadth");
			}
		}

		#endregion //TargetValueBreadth

		#region TargetValueInnerExtent

		/// <summary>
		/// Gets the inner boundary of the target indicator.
		/// </summary>
		[ClientName("targetValueInnerExtent")]
		public double TargetValueInnerExtent
		{
			get { return _targetValueInnerExtent; }
			set
			{
				_targetValueInnerExtent = value;
				this.MarkDirty("TargetValueInnerExtent");
			}
		}

		#endregion //TargetValueInnerExtent

		#region TargetValueOuterExtent

		/// <summary>
		/// Gets the outer boundary of the target indicator.
		/// </summary>
		/// <seealso cref="TargetValueInnerExtent"/>
		[ClientName("targetValueOuterExtent")]
		public double TargetValueOuterExtent
		{
			get { return _targetValueOuterExtent; }
			set
			{
				_targetValueOuterExtent = value;
				this.MarkDirty("TargetValueOuterExtent");
			}
		}

		#endregion //TargetValueOuterExtent

		#region TargetValueOutline

		/// <summary>
		/// Gets a brush that paints the outline of the target indictor.
		/// </summary>
		[ClientName("targetValueOutline")]
		public string TargetValueOutline
		{
			get { return _targetValueOutline; }
			set
			{
				_targetValueOutline = value;
				this.MarkDirty("TargetValueOutline");
			}
		}

		#endregion //TargetValueOutline

		#region TargetValueStrokeThickness

		/// <summary>
		/// Gets the thickness for painting the <see cref="TargetValueOutline"/>.
		/// </summary>
		[ClientName("targetValueStrokeThickness")]
		public double TargetValueStrokeThickness
		{
			get { return _targetValueStrokeThickness; }
			set
			{
				_targetValueStrokeThickness = value;
				this.MarkDirty("TargetValueStrokeThickness");
			}
		}

		#endregion //TargetValueStrokeThickness

		#region LabelFormat

		/// <summary>
		/// Gets the format control string for the tick labels.
		/// </summary>
		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get { return _labelFormat; }
			set
			{
				_labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
		}

		#endregion //LabelFormat

		#region LabelFormatSpecifiers

		/// <summary>
		/// Gets a collection of format specifiers.
		/// </summary>
		[ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get { return _labelFormatSpecifiers; }
			set
			{
				_labelFormatSpecifiers = value;
				this.MarkDirty("LabelFormatSpecifiers");
			}
		}

		#endregion //LabelFormatSpecifiers

		#region TransitionDuration

		/// <summary>
		/// The amount of time for the any transition animations.
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			// TransitionDuration and ShowToolTipTimeout are stored as int and registered as
			// "Number:int", unlike the double-valued settings.
			get { return _transitionDuration; }
			set
			{
				_transitionDuration = value;
				this.MarkDirty("TransitionDuration");
			}
		}

		#endregion //TransitionDuration

		#region ShowToolTipTimeout

		/// <summary>
		/// Length of time to display the tooltip once it is shown
		/// </summary>
		[ClientName("showToolTipTimeout")]
		public int ShowToolTipTimeout
		{
			get { return _showToolTipTimeout; }
			set
			{
				_showToolTipTimeout = value;
				this.MarkDirty("ShowToolTipTimeout");
			}
		}

		#endregion //ShowToolTipTimeout

		#region ShowToolTip

		/// <summary>
		/// Gets whether tooltips are being shown.
		/// </summary>
		[ClientName("showToolTip")]
		public bool ShowToolTip
		{
			get { return _showToolTip; }
			set
			{
				_showToolTip = value;
				this.MarkDirty("ShowToolTip");
			}
		}

		#endregion //ShowToolTip

		#region Font

		/// <summary>
		/// Font to set all of the Text Attributes
		/// </summary>
		[ClientName("font")]
		public string Font
		{
			get { return _font; }
			set
			{
				_font = value;
				this.MarkDirty("Font");
			}
		}

		#endregion //Font

		#region PixelScalingRatio

		/// <summary>
		/// Gets or sets a multiplier that will be applied when converting the size of a device-independent pixel into a physical device pixel.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get { return _pixelScalingRatio; }
			set
			{
				_pixelScalingRatio = value;
				this.MarkDirty("PixelScalingRatio");
			}
		}

		#endregion //PixelScalingRatio

		#region ActualPixelScalingRatio

		/// <summary>
		/// Gets the calculated factor of preferred scaling / standard scale.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get { return _actualPixelScalingRatio; }
			set
			{
				_actualPixelScalingRatio = value;
				this.MarkDirty("ActualPixelScalingRatio");
			}
		}

		#endregion //ActualPixelScalingRatio

		#region Events

		#region FormatLabel

		/// <summary>
		/// Gets or sets the reference to the handler that formats the scale labels.
		/// </summary>
		[NativeProperty]
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			// FormatLabelRef is backed by the field _formatLabel and AlignLabelRef by _alignLabel.
			// The dirty name must use the property name with "Ref", because that is the key that
			// FillMetadata registers.
			get { return _formatLabel; }
			set
			{
				_formatLabel = value;
				this.MarkDirty("FormatLabelRef");
			}
		}

		#endregion //FormatLabel

		#region AlignLabel

		/// <summary>
		/// NativeProperty together with a "Ref" ClientName marks a property that holds a handler
		/// reference.
		/// </summary>
		[NativeProperty]
		[ClientName("alignLabelRef")]
		public string AlignLabelRef
		{
			get { return _alignLabel; }
			set
			{
				_alignLabel = value;
				this.MarkDirty("AlignLabelRef");
			}
		}

		#endregion //AlignLabel

		#region ActualMinimumValueChangeRef
		[NativeProperty]
		[ClientName("actualMinimumValueChangeRef")]
		public string ActualMinimumValueChangeRef
		{
			get { return _ActualMinimumValueChange; }
			set
			{
				// The name passed to MarkDirty must stay identical to the metadata key
				// "ActualMinimumValueChangeRef"; a mismatch would break the link between a changed
				// setting and its type entry.
				_ActualMinimumValueChange = value;
				this.MarkDirty("ActualMinimumValueChangeRef");
			}
		}
		#endregion //ActualMinimumValueChangeRef


		#region ActualMaximumValueChangeRef
		[NativeProperty]
		[ClientName("actualMaximumValueChangeRef")]
		public string ActualMaximumValueChangeRef
		{
			get { return _ActualMaximumValueChange; }
			set
			{
				// This setter follows the same rule: the dirty name must equal the metadata key
				// "ActualMaximumValueChangeRef".
				_ActualMaximumValueChange = value;
				this.MarkDirty("ActualMaximumValueChangeRef");
			}
		}
		#endregion //ActualMaximumValueChangeRef
		#endregion //Events

		#endregion // Properties

	}


	/// <summary>
	/// Registers the type information for BulletGraphDescription: property kinds, enum names, event
	/// references and a constructor, so a context can read, write and build the chart from a
	/// description.
	/// </summary>
	public class BulletGraphDescriptionMetadata
	{
		#region Members

		/// <summary>
		/// Filled lazily by EnsureMetadata and then shared by all callers. It stays null until
		/// Register has been called at least once.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion

		#region Methods

		/// <summary>
		/// Entries that map properties to named targets through transforms, plus the qualified
		/// control type name. In the shown entries the prefixes are w, xam, wf and web, and only
		/// the "wf" prefix is used for Background.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
 
			// The leading underscore keeps this key apart from the property names. Its value names
			// the control type that a description is built into.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraBulletGraph";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			// LegendRef has no matching property on BulletGraphDescription, so nothing in this
			// class ever marks it dirty.
			metadata["LegendRef"] = "(w:Legend)DataRef:String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}
    
		/// <summary>
		/// Builds the shared metadata map once, then registers it with a context only the first
		/// time that context sees it; a second call with the same context returns before
		/// re-registering the event argument types.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is static and shared by every context, so it is filled only on first use.
			// There is no locking, so two threads reaching this check together could both fill it.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Stops here if this context already holds this map, which keeps repeated Register
			// calls from registering the event argument descriptions twice.
			if (context.HasMetadata(_metadata))
				return;

			// Marks the map as seen before registering the event argument types, so a nested
			// registration that leads back to this type finds it already marked and does not
			// recurse.
			context.MarkSeen(_metadata);

			// event argument descriptions
			FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
			// The two event argument types are registered here because the FormatLabelRef and
			// AlignLabelRef entries refer to events whose arguments a context must be able to
			// describe.
			AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// Adds one entry per serialized property. Each key must match the string that the property
		/// passes to MarkDirty, because that string is what links a changed setting to its type
		/// entry. Assigning through the indexer means a repeated key replaces the earlier value
		/// instead of throwing.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["TransitionProgress"] = "Number:double";
			// Orientation is stored as a string. The "@names" entry below lists the values it may
			// hold, and a value outside that list has no matching enum member.
			metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
			metadata["Orientation@names"] = "Horizontal;Vertical";
			metadata["ScaleBackgroundBrush"] = "Brush";
			metadata["ScaleBackgroundOutline"] = "Brush";
			metadata["ScaleBackgroundThickness"] = "Number:double";
			// Ranges, LabelFormatSpecifiers, RangeBrushes and RangeOutlines are arrays on the
			// description but are declared here as collections, so a new value must be assigned as
			// a whole array; changing one element in place does not call MarkDirty.
			metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
			metadata["RangeBrushes"] = "BrushCollection:string";
			metadata["RangeOutlines"] = "BrushCollection:string";
			metadata["MinimumValue"] = "Number:double";
			metadata["ActualMinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["ActualMaximumValue"] = "Number:double";
			metadata["TargetValue"] = "Number:double";
			metadata["TargetValueName"] = "String";
			metadata["Value"] = "Number:double";
			metadata["ValueName"] = "String";
			metadata["RangeInnerExtent"] = "Number:double";
			metadata["RangeOuterExtent"] = "Number:double";
			metadata["ValueInnerExtent"] = "Number:double";
			metadata["ValueOuterExtent"] = "Number:double";
			metadata["Interval"] = "Number:double";
			metadata["TicksPostInitial"] = "Number:double";
			metadata["TicksPreTerminal"] = "Number:double";
			metadata["LabelInterval"] = "Number:double";
			metadata["LabelExtent"] = "Number:double";
			metadata["LabelsPostInitial"] = "Number:double";
			metadata["LabelsPreTerminal"] = "Number:double";
			metadata["MinorTickCount"] = "Number:double";
			metadata["TickStartExtent"] = "Number:double";
			metadata["TickEndExtent"] = "Number:double";
			metadata["TickStrokeThickness"] = "Number:double";
			metadata["TickBrush"] = "Brush";
			metadata["FontBrush"] = "Brush";
			metadata["ValueBrush"] = "Brush";
			metadata["ValueOutline"] = "Brush";
			metadata["ValueStrokeThickness"] = "Number:double";
			metadata["MinorTickStartExtent"] = "Number:double";
			metadata["MinorTickEndExtent"] = "Number:double";
			metadata["MinorTickStrokeThickness"] = "Number:double";
			metadata["MinorTickBrush"] = "Brush";
			metadata["IsScaleInverted"] = "Boolean";
			metadata["BackingBrush"] = "Brush";
			metadata["BackingOutline"] = "Brush";
			metadata["BackingStrokeThickness"] = "Number:double";
			metadata["BackingInnerExtent"] = "Number:double";
			metadata["BackingOuterExtent"] = "Number:double";
			metadata["ScaleStartExtent"] = "Number:double";
			metadata["ScaleEndExtent"] = "Number:double";
			metadata["TargetValueBrush"] = "Brush";
			metadata["TargetValueBreadth"] = "Number:double";
			metadata["TargetValueInnerExtent"] = "Number:double";
			metadata["TargetValueOuterExtent"] = "Number:double";
			metadata["TargetValueOutline"] = "Brush";
			metadata["TargetValueStrokeThickness"] = "Number:double";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["TransitionDuration"] = "Number:int";
			metadata["ShowToolTipTimeout"] = "Number:int";
			metadata["ShowToolTip"] = "Boolean";
			metadata["Font"] = "String";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			// events
			metadata["FormatLabelRef"] = "EventRef::formatLabel";
			metadata["AlignLabelRef"] = "EventRef::alignLabel"; 
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
			// Runs after the generated entries, so any key set in both places takes the value from
			// RegisterOtherMetadata.
			RegisterOtherMetadata(metadata);

		}
		/// <summary>
		/// Entry point for a type description context. It ensures the metadata first, so the map
		/// passed to context.Register below is never null, then maps the type name "BulletGraph" to
		/// a constructor and to the property map.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The name here must equal the Type property of BulletGraphDescription and the name
			// passed to context.Register below, or a description saved under one name could not be
			// built again under the other.
			context.RegisterDescriptionConstructor("BulletGraph", () => { return new BulletGraphDescription(); });
			context.Register("BulletGraph", _metadata);
		}
		#endregion
	}
}
