#region Using directives

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
using Infragistics.Win.DataVisualization;

#endregion // Using directives

namespace Infragistics.Win.Description
{
    /// <summary>
    /// A Description that defines an instance of Linear Gauge.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LinearGaugeDescription : Description
    {
		#region Members


		/// <summary>
		/// Every property below stores its value as given, with no range or null check, and reports
		/// the change through MarkDirty using the property's own name; the serialization metadata
		/// looks up each property by that same name.
		/// </summary>
		private string _fontFamily;
		private double _fontSize;
		private string _fontWeight;
		private string _fontStyle;
		private string _width;
		private string _height;
		private string _background;
		private double _transitionProgress;
		private string _orientation;
		/// <summary>
		/// Array properties store the reference they are given, so changing an item inside the
		/// array afterwards is not reported through MarkDirty; assigning a new array is.
		/// </summary>
		private LinearGraphRangeDescription[] _ranges;
		private string[ ] _rangeBrushes;
		private string[ ] _rangeOutlines;
		private double _minimumValue;
		private double _actualMinimumValue;
		private double _maximumValue;
		private double _actualMaximumValue;
		private double _value;
		private string _needleShape;
		private string _needleName;
		private double _rangeInnerExtent;
		private double _scaleInnerExtent;
		private double _rangeOuterExtent;
		private double _scaleOuterExtent;
		private double _needleInnerExtent;
		private double _needleOuterExtent;
		private double _needleInnerBaseWidth;
		private double _needleOuterBaseWidth;
		private double _needleInnerPointWidth;
		private double _needleOuterPointWidth;
		private double _needleInnerPointExtent;
		private double _needleOuterPointExtent;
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
		private double _needleBreadth;
		private string _needleBrush;
		private string _needleOutline;
		private double _needleStrokeThickness;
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
		private string _scaleBrush;
		private string _scaleOutline;
		private double _scaleStrokeThickness;
		private bool _isNeedleDraggingEnabled;
		private string _labelFormat;
		private FormatSpecifierDescription[ ] _labelFormatSpecifiers;
		private Int32 _transitionDuration;
		private Int32 _showToolTipTimeout;
		private bool _showToolTip;
		private string _font;
		private double _pixelScalingRatio;
		private double _actualPixelScalingRatio;
		
		/// <summary>
		/// The event handler references are kept as strings that describe the handler, not as
		/// delegates, so they can be saved with the rest of the description.
		/// </summary>
		private string _formatLabel;
		private string _alignLabel;
		private string _valueChanged;
		private string _ActualMinimumValueChange;
		private string _ActualMaximumValueChange;
		#endregion // Members

		#region Common Properties

		#region FontFamily

		/// <summary>
		/// Gets/sets the font family to use to display text.
		/// </summary>
		public string FontFamily
		{
			get 
			{
				return _fontFamily;
			}
			set 
			{
				// The setter marks the property dirty even when the new value equals the old one.
				_fontFamily = value; 
				this.MarkDirty("FontFamily");
			}
		}

		#endregion // FontFamily

		#region FontSize

		/// <summary>
		/// Gets /sets the units in which to measure the font size.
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

		#endregion // FontSize

		#region FontWeight

		/// <summary>
		/// Gets/Sets the style of the font.
		/// </summary>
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
		#endregion // FontWeight

		#region FontStyle
		/// <summary>
		/// Gets/sets the italic/normal property.
		/// </summary>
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
		#endregion // FontStyle

		/// <summary>
		/// Width and Height are strings rather than numbers because the metadata passes them
		/// through a dimension transform on the w and xam targets.
		/// </summary>
		public string Width 
		{
			get
			{
				return _width;
			}
			set
			{
				this._width = value;

				this.MarkDirty("Width");
			}
		}

		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				this._height = value;

				// The name passed to MarkDirty must stay the same as the metadata key "Height".
				this.MarkDirty("Height"); ;
			}
		}

		/// <summary>
		/// A  string describing the Brush to use to fill the background of Linear Gauge
		/// </summary>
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
		#endregion // Common Properties

		/// <summary>
        /// Gets the associated .NET type.
        /// </summary>
        public virtual string Type { get { return "LinearGauge"; } }

        /// <summary>
        /// Initializes a new <see cref="LinearGaugeDescription"/>
        /// </summary>
        public LinearGaugeDescription()
        {
        }


		#region TransitionProgress
		/// <summary>
		/// Gets/sets scale on which the needle is dynamically elapsing 
		/// </summary>
		[ClientName("transitionProgress")]
		public double TransitionProgress
		{
			get
			{
				return _transitionProgress;
			}
			set
			{
				_transitionProgress = value;
				this.MarkDirty("TransitionProgress");
			}
		}
		#endregion // TransitionProgress

		#region Orientation
		/// <summary>
		/// Gets/sets orientation of the scale on the gauge
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
				this.MarkDirty("Orientation");
			}
		}
		#endregion // Orientation

		#region Ranges
		/// <summary>
		/// Gets/sets the collection defining the size of ranges of the linear scale.
		/// </summary>
		[ClientName("ranges")]
		public LinearGraphRangeDescription[] Ranges
		{
			get
			{
				return _ranges;
			}
			set
			{
				_ranges = value;
				this.MarkDirty("Ranges");
			}
		}
		#endregion // Ranges

		#region RangeBrushes
		/// <summary>
		/// Gets/sets the collection of brushes that is applied in sequence to the ranges of the linear scale.
		/// </summary>
		[ClientName("rangeBrushes")]
		public string[ ] RangeBrushes
		{
			get
			{
				return _rangeBrushes;
			}
			set
			{
				_rangeBrushes = value;
				this.MarkDirty("RangeBrushes");
			}
		}
		#endregion // RangeBrushes

		#region RangeOutlines
		/// <summary>
		/// Gets/sets the collection of outline brushes that is applied in sequence to the ranges of the linear scale.
		/// </summary>
		[ClientName("rangeOutlines")]
		public string[ ] RangeOutlines
		{
			get
			{
				return _rangeOutlines;
			}
			set
			{
				_rangeOutlines = value;
				this.MarkDirty("RangeOutlines");
			}
		}
		#endregion // RangeOutlines

		#region MinimumValue
		/// <summary>
		/// Gets/sets the lowest value of the linear scale.
		/// </summary>
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		#endregion // MinimumValue

		#region ActualMinimumValue
		/// <summary>
		/// Gets/sets the lowest value of the linear scale.
		/// </summary>
		[ClientName("actualMinimumValue")]
		public double ActualMinimumValue
		{
			get
			{
				return _actualMinimumValue;
			}
			set
			{
				_actualMinimumValue = value;
				this.MarkDirty("ActualMinimumValue");
			}
		}
		#endregion // ActualMinimumValue

		#region MaximumValue
		/// <summary>
		/// Gets/sets the highest value of the linear scale.
		/// </summary>
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		#endregion // MaximumValue

		#region ActualMaximumValue
		/// <summary>
		/// Gets/sets the highest value of the linear scale.
		/// </summary>
		[ClientName("actualMaximumValue")]
		public double ActualMaximumValue
		{
			get
			{
				return _actualMaximumValue;
			}
			set
			{
				_actualMaximumValue = value;
				this.MarkDirty("ActualMaximumValue");
			}
		}
		#endregion // ActualMaximumValue

		#region Value
		/// <summary>
		/// Gets/sets the value displayed by linear gauge.
		/// </summary>
		[ClientName("value")]
		public double Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				this.MarkDirty("Value");
			}
		}
		#endregion // Value

		#region NeedleShape
		/// <summary>
		/// Gets/sets the shape of the needle of linear gauge.
		/// </summary>
		[ClientName("needleShape")]
		public string NeedleShape
		{
			get
			{
				return _needleShape;
			}
			set
			{
				_needleShape = value;
				this.MarkDirty("NeedleShape");
			}
		}
		#endregion // NeedleShape

		#region NeedleName
		/// <summary>
		/// Gets/sets the name of the needle, that is displayed on Tooltip of linear gauge.
		/// </summary>
		[ClientName("needleName")]
		public string NeedleName
		{
			get
			{
				return _needleName;
			}
			set
			{
				_needleName = value;
				this.MarkDirty("NeedleName");
			}
		}
		#endregion // NeedleName

		#region RangeInnerExtent
		/// <summary>
		/// Gets/sets RangeInnerExtent
		/// </summary>
		[ClientName("rangeInnerExtent")]
		public double RangeInnerExtent
		{
			get
			{
				return _rangeInnerExtent;
			}
			set
			{
				_rangeInnerExtent = value;
				this.MarkDirty("RangeInnerExtent");
			}
		}
		#endregion // RangeInnerExtent

		#region ScaleInnerExtent
		/// <summary>
		/// Gets/sets ScaleInnerExtent
		/// </summary>
		[ClientName("scaleInnerExtent")]
		public double ScaleInnerExtent
		{
			get
			{
				return _scaleInnerExtent;
			}
			set
			{
				_scaleInnerExtent = value;
				this.MarkDirty("ScaleInnerExtent");
			}
		}
		#endregion // ScaleInnerExtent

		#region RangeOuterExtent
		/// <summary>
		/// Gets/sets RangeOuterExtent
		/// </summary>
		[ClientName("rangeOuterExtent")]
		public double RangeOuterExtent
		{
			get
			{
				return _rangeOuterExtent;
			}
			set
			{
				_rangeOuterExtent = value;
				this.MarkDirty("RangeOuterExtent");
			}
		}
		#endregion // RangeOuterExtent

		#region ScaleOuterExtent
		/// <summary>
		/// Gets/sets ScaleOuterExtent
		/// </summary>
		[ClientName("scaleOuterExtent")]
		public double ScaleOuterExtent
		{
			get
			{
				return _scaleOuterExtent;
			}
			set
			{
				_scaleOuterExtent = value;
				this.MarkDirty("ScaleOuterExtent");
			}
		}
		#endregion // ScaleOuterExtent

		#region NeedleInnerExtent
		/// <summary>
		/// Gets/sets NeedleInnerExtent
		/// </summary>
		[ClientName("needleInnerExtent")]
		public double NeedleInnerExtent
		{
			get
			{
				return _needleInnerExtent;
			}
			set
			{
				_needleInnerExtent = value;
				this.MarkDirty("NeedleInnerExtent");
			}
		}
		#endregion // NeedleInnerExtent

		#region NeedleOuterExtent
		/// <summary>
		/// Gets/sets NeedleOuterExtent
		/// </summary>
		[ClientName("needleOuterExtent")]
		public double NeedleOuterExtent
		{
			get
			{
				return _needleOuterExtent;
			}
			set
			{
				_needleOuterExtent = value;
				this.MarkDirty("NeedleOuterExtent");
			}
		}
		#endregion // NeedleOuterExtent

		#region NeedleInnerBaseWidth
		/// <summary>
		/// Gets/sets NeedleInnerBaseWidth
		/// </summary>
		[ClientName("needleInnerBaseWidth")]
		public double NeedleInnerBaseWidth
		{
			get
			{
				return _needleInnerBaseWidth;
			}
			set
			{
				_needleInnerBaseWidth = value;
				this.MarkDirty("NeedleInnerBaseWidth");
			}
		}
		#endregion // NeedleInnerBaseWidth

		#region NeedleOuterBaseWidth
		/// <summary>
		/// Gets/sets NeedleOuterBaseWidth
		/// </summary>
		[ClientName("needleOuterBaseWidth")]
		public double NeedleOuterBaseWidth
		{
			get
			{
				return _needleOuterBaseWidth;
			}
			set
			{
				_needleOuterBaseWidth = value;
				this.MarkDirty("NeedleOuterBaseWidth");
			}
		}
		#endregion // NeedleOuterBaseWidth

		#region NeedleInnerPointWidth
		/// <summary>
		/// Gets/sets NeedleInnerPointWidth
		/// </summary>
		[ClientName("needleInnerPointWidth")]
		public double NeedleInnerPointWidth
		{
			get
			{
				return _needleInnerPointWidth;
			}
			set
			{
				_needleInnerPointWidth = value;
				this.MarkDirty("NeedleInnerPointWidth");
			}
		}
		#endregion // NeedleInnerPointWidth

		#region NeedleOuterPointWidth
		/// <summary>
		/// Gets/sets NeedleOuterPointWidth
		/// </summary>
		[ClientName("needleOuterPointWidth")]
		public double NeedleOuterPointWidth
		{
			get
			{
				return _needleOuterPointWidth;
			}
			set
			{
				_needleOuterPointWidth = value;
				this.MarkDirty("NeedleOuterPointWidth");
			}
		}
		#endregion // NeedleOuterPointWidth

		#region NeedleInnerPointExtent
		/// <summary>
		/// Gets/sets NeedleInnerPointExtent
		/// </summary>
		[ClientName("needleInnerPointExtent")]
		public double NeedleInnerPointExtent
		{
			get
			{
				return _needleInnerPointExtent;
			}
			set
			{
				_needleInnerPointExtent = value;
				this.MarkDirty("NeedleInnerPointExtent");
			}
		}
		#endregion // NeedleInnerPointExtent

		#region NeedleOuterPointExtent
		/// <summary>
		/// Gets/sets NeedleOuterPointExtent
		/// </summary>
		[ClientName("needleOuterPointExtent")]
		public double NeedleOuterPointExtent
		{
			get
			{
				return _needleOuterPointExtent;
			}
			set
			{
				_needleOuterPointExtent = value;
				this.MarkDirty("NeedleOuterPointExtent");
			}
		}
		#endregion // NeedleOuterPointExtent

		#region Interval
		/// <summary>
		/// Gets/sets interval between ticks on the linear scale.
		/// </summary>
		[ClientName("interval")]
		public double Interval
		{
			get
			{
				return _interval;
			}
			set
			{
				_interval = value;
				this.MarkDirty("Interval");
			}
		}
		#endregion // Interval

		#region TicksPostInitial
		/// <summary>
		/// Gets/sets distance of the initial tick from scale minimum end..
		/// </summary>
		[ClientName("ticksPostInitial")]
		public double TicksPostInitial
		{
			get
			{
				return _ticksPostInitial;
			}
			set
			{
				_ticksPostInitial = value;
				this.MarkDirty("TicksPostInitial");
			}
		}
		#endregion // TicksPostInitial

		#region TicksPreTerminal
		/// <summary>
		/// Gets/sets distance of the terminal tick from scale maximum end.
		/// </summary>
		[ClientName("ticksPreTerminal")]
		public double TicksPreTerminal
		{
			get
			{
				return _ticksPreTerminal;
			}
			set
			{
				_ticksPreTerminal = value;
				this.MarkDirty("TicksPreTerminal");
			}
		}
		#endregion // TicksPreTerminal

		#region LabelInterval
		/// <summary>
		/// Gets/sets interval between labels on the linear scale.
		/// </summary>
		[ClientName("labelInterval")]
		public double LabelInterval
		{
			get
			{
				return _labelInterval;
			}
			set
			{
				_labelInterval = value;
				this.MarkDirty("LabelInterval");
			}
		}
		#endregion // LabelInterval

		#region LabelExtent
		/// <summary>
		/// Gets/sets extent of labels on the linear scale.
		/// </summary>
		[ClientName("labelExtent")]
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
		#endregion // LabelExtent

		#region LabelsPostInitial
		/// <summary>
		/// Gets/sets distance of the initial label from scale minimum end.
		/// </summary>
		[ClientName("labelsPostInitial")]
		public double LabelsPostInitial
		{
			get
			{
				return _labelsPostInitial;
			}
			set
			{
				_labelsPostInitial = value;
				this.MarkDirty("LabelsPostInitial");
			}
		}
		#endregion // LabelsPostInitial

		#region LabelsPreTerminal
		/// <summary>
		/// Gets/sets distance of the terminal label from scale maximum end.
		/// </summary>
		[ClientName("labelsPreTerminal")]
		public double LabelsPreTerminal
		{
			get
			{
				return _labelsPreTerminal;
			}
			set
			{
				_labelsPreTerminal = value;
				this.MarkDirty("LabelsPreTerminal");
			}
		}
		#endregion // LabelsPreTerminal

		#region MinorTickCount
		/// <summary>
		/// Gets/sets the number of minor ticks that appear between major ticks on the linear scale.
		/// </summary>
		[ClientName("minorTickCount")]
		public double MinorTickCount
		{
			get
			{
				return _minorTickCount;
			}
			set
			{
				_minorTickCount = value;
				this.MarkDirty("MinorTickCount");
			}
		}
		#endregion // MinorTickCount

		#region TickStartExtent
		/// <summary>
		/// Gets/sets the length of the ticks measured from scale inner/outer extent on the start side and not into the scale (depending on IsScaleInverted).
		/// </summary>
		[ClientName("tickStartExtent")]
		public double TickStartExtent
		{
			get
			{
				return _tickStartExtent;
			}
			set
			{
				_tickStartExtent = value;
				this.MarkDirty("TickStartExtent");
			}
		}
		#endregion // TickStartExtent
		
		#region TickEndExtent
		/// <summary>
		/// Gets/sets the length of the ticks measured from scale inner/outer extent on the end side and not into the scale (depending on IsScaleInverted).
		/// </summary>
		[ClientName("tickEndExtent")]
		public double TickEndExtent
		{
			get
			{
				return _tickEndExtent;
			}
			set
			{
				_tickEndExtent = value;
				this.MarkDirty("TickEndExtent");
			}
		}
		#endregion // TickEndExtent

		#region TickStrokeThickness
		/// <summary>
		/// Gets/sets width of ticks on the linear scale.
		/// </summary>
		[ClientName("tickStrokeThickness")]
		public double TickStrokeThickness
		{
			get
			{
				return _tickStrokeThickness;
			}
			set
			{
				_tickStrokeThickness = value;
				this.MarkDirty("TickStrokeThickness");
			}
		}
		#endregion // TickStrokeThickness

		#region TickBrush
		/// <summary>
		/// A  string describing the Brush to use to fill the ticks on the linear scale.
		/// </summary>
		[ClientName("tickBrush")]
		public string TickBrush
		{
			get
			{
				return this._tickBrush;
			}
			set
			{
				this._tickBrush = value;
				this.MarkDirty("TickBrush");
			}
		}
		#endregion // TickBrush

		#region FontBrush
		/// <summary>
		/// Gets/sets brush to use to fill the text in labels on the linear scale.
		/// </summary>
		[ClientName("fontBrush")]
		public string FontBrush
		{
			get
			{
				return this._fontBrush;
			}
			set
			{
				this._fontBrush = value;
				this.MarkDirty("FontBrush");
			}
		}
		#endregion // FontBrush

		#region NeedleBreadth
		/// <summary>
		/// Gets/sets the size of the needle min and max end points on linear scale.
		/// </summary>
		[ClientName("needleBreadth")]
		public double NeedleBreadth
		{
			get
			{
				return _needleBreadth;
			}
			set
			{
				_needleBreadth = value;
				this.MarkDirty("NeedleBreadth");
			}
		}
		#endregion // NeedleBreadth

		#region NeedleBrush
		/// <summary>
		/// A  string describing the Brush to use to fill the background of needle
		/// </summary>
		[ClientName("needleBrush")]
		public string NeedleBrush
		{
			get
			{
				return this._needleBrush;
			}
			set
			{
				this._needleBrush = value;
				this.MarkDirty("NeedleBrush");
			}
		}
		#endregion // NeedleBrush

		#region NeedleOutline
		/// <summary>
		/// A  string describing the Brush to use to fill the outline of needle
		/// </summary>
		[ClientName("needleOutline")]
		public string NeedleOutline
		{
			get
			{
				return this._needleOutline;
			}
			set
			{
				this._needleOutline = value;
				this.MarkDirty("NeedleOutline");
			}
		}
		#endregion // NeedleOutline

		#region NeedleStrokeThickness
		/// <summary>
		/// Gets/sets Width of lines used to draw the needle.
		/// </summary>
		[ClientName("needleStrokeThickness")]
		public double NeedleStrokeThickness
		{
			get
			{
				return _needleStrokeThickness;
			}
			set
			{
				_needleStrokeThickness = value;
				this.MarkDirty("NeedleStrokeThickness");
			}
		}
		#endregion // NeedleStrokeThickness

		#region MinorTickStartExtent
		/// <summary>
		/// Gets/sets the size of the minor ticks on the start side of the linear scale.
		/// </summary>
		[ClientName("minorTickStartExtent")]
		public double MinorTickStartExtent
		{
			get
			{
				return _minorTickStartExtent;
			}
			set
			{
				_minorTickStartExtent = value;
				this.MarkDirty("MinorTickStartExtent");
			}
		}
		#endregion // MinorTickStartExtent

		#region MinorTickEndExtent
		/// <summary>
		/// Gets/sets the size of the minor ticks on the end side of the linear scale. 
		/// </summary>
		[ClientName("minorTickEndExtent")]
		public double MinorTickEndExtent
		{
			get
			{
				return _minorTickEndExtent;
			}
			set
			{
				_minorTickEndExtent = value;
				this.MarkDirty("MinorTickEndExtent");
			}
		}
		#endregion // MinorTickEndExtent

		#region MinorTickStrokeThickness
		/// <summary>
		/// Gets/sets the width of the minor ticks on the linear scale.
		/// </summary>
		[ClientName("minorTickStrokeThickness")]
		public double MinorTickStrokeThickness
		{
			get
			{
				return _minorTickStrokeThickness;
			}
			set
			{
				_minorTickStrokeThickness = value;
				this.MarkDirty("MinorTickStrokeThickness");
			}
		}
		#endregion // MinorTickStrokeThickness

		#region MinorTickBrush
		/// <summary>
		/// Gets/sets brush to us to fill the minor ticks on the linear scale.
		/// </summary>
		[ClientName("minorTickBrush")]
		public string MinorTickBrush
		{
			get
			{
				return this._minorTickBrush;
			}
			set
			{
				this._minorTickBrush = value;
				this.MarkDirty("MinorTickBrush");
			}
		}
		#endregion // MinorTickBrush

		#region IsScaleInverted
		/// <summary>
		/// Gets/sets inversion of the scale and its associated elements.
		/// </summary>
		[ClientName("isScaleInverted")]
		public bool IsScaleInverted
		{
			get
			{
				return _isScaleInverted;
			}
			set
			{
				_isScaleInverted = value;
				this.MarkDirty("IsScaleInverted");
			}
		}
		#endregion // IsScaleInverted

		#region BackingBrush
		/// <summary>
		/// Gets/sets brush to use to fill the backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("backingBrush")]
		public string BackingBrush
		{
			get
			{
				return this._backingBrush;
			}
			set
			{
				this._backingBrush = value;
				this.MarkDirty("BackingBrush");
			}
		}
		#endregion // BackingBrush

		#region BackingOutline
		/// <summary>
		/// Gets/sets brush to use to draw the border of backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("backingOutline")]
		public string BackingOutline
		{
			get
			{
				return this._backingOutline;
			}
			set
			{
				this._backingOutline = value;
				this.MarkDirty("BackingOutline");
			}
		}
		#endregion // BackingOutline

		#region BackingStrokeThickness
		/// <summary>
		/// Gets/sets the width of the backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("backingStrokeThickness")]
		public double BackingStrokeThickness
		{
			get
			{
				return _backingStrokeThickness;
			}
			set
			{
				_backingStrokeThickness = value;
				this.MarkDirty("BackingStrokeThickness");
			}
		}
		#endregion // BackingStrokeThickness

		#region BackingInnerExtent
		/// <summary>
		/// Gets/sets the size of the inner end of backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("backingInnerExtent")]
		public double BackingInnerExtent
		{
			get
			{
				return _backingInnerExtent;
			}
			set
			{
				_backingInnerExtent = value;
				this.MarkDirty("BackingInnerExtent");
			}
		}
		#endregion // BackingInnerExtent

		#region BackingOuterExtent
		/// <summary>
		/// Gets/sets the size of the outer end of backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("backingOuterExtent")]
		public double BackingOuterExtent
		{
			get
			{
				return _backingOuterExtent;
			}
			set
			{
				_backingOuterExtent = value;
				this.MarkDirty("BackingOuterExtent");
			}
		}
		#endregion // BackingOuterExtent

		#region ScaleStartExtent
		/// <summary>
		/// Gets/sets the offset of the point from where the scale begins from the inner edge of backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("scaleStartExtent")]
		public double ScaleStartExtent
		{
			get
			{
				return _scaleStartExtent;
			}
			set
			{
				_scaleStartExtent = value;
				this.MarkDirty("ScaleStartExtent");
			}
		}
		#endregion // ScaleStartExtent

		#region ScaleEndExtent
		/// <summary>
		/// Gets/sets the offset of the point from where the scale ends from the inner edge of backing/panel in which linear scale is visualized.
		/// </summary>
		[ClientName("scaleEndExtent")]
		public double ScaleEndExtent
		{
			get
			{
				return _scaleEndExtent;
			}
			set
			{
				_scaleEndExtent = value;
				this.MarkDirty("ScaleEndExtent");
			}
		}
		#endregion // ScaleEndExtent

		#region ScaleBrush
		/// <summary>
		/// Gets/sets brush to use to fill the scale on the linear scale.
		/// </summary>
		[ClientName("scaleBrush")]
		public string ScaleBrush
		{
			get
			{
				return this._scaleBrush;
			}
			set
			{
				this._scaleBrush = value;
				this.MarkDirty("ScaleBrush");
			}
		}
		#endregion // ScaleBrush

		#region ScaleOutline
		/// <summary>
		/// Gets/sets brush to use to draw the border of scale on the linear scale.
		/// </summary>
		[ClientName("scaleOutline")]
		public string ScaleOutline
		{
			get
			{
				return this._scaleOutline;
			}
			set
			{
				this._scaleOutline = value;
				this.MarkDirty("ScaleOutline");
			}
		}
		#endregion // ScaleOutline

		#region ScaleStrokeThickness
		/// <summary>
		/// Gets/sets the width of the scale on the linear scale.
		/// </summary>
		[ClientName("scaleStrokeThickness")]
		public double ScaleStrokeThickness
		{
			get
			{
				return _scaleStrokeThickness;
			}
			set
			{
				_scaleStrokeThickness = value;
				this.MarkDirty("ScaleStrokeThickness");
			}
		}
		#endregion // ScaleStrokeThickness

		#region IsNeedleDraggingEnabled
		/// <summary>
		/// Gets/sets needle dragging is enabled or not.
		/// </summary>
		[ClientName("isNeedleDraggingEnabled")]
		public bool IsNeedleDraggingEnabled
		{
			get
			{
				return _isNeedleDraggingEnabled;
			}
			set
			{
				_isNeedleDraggingEnabled = value;
				this.MarkDirty("IsNeedleDraggingEnabled");
			}
		}
		#endregion // IsNeedleDraggingEnabled

		#region LabelFormat

		/// <summary>
		/// Gets/sets label format of the linear scale.
		/// </summary>
		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get
			{
				return this._labelFormat;
			}
			set
			{
				this._labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
		}

		#endregion // LabelFormat

		#region LabelFormatSpecifiers
		/// <summary>
		/// Used to format the label using provided specifiers and string format.
		/// </summary>
		[ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[ ] LabelFormatSpecifiers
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
		#endregion // LabelFormatSpecifiers


		#region TransitionDuration
		/// <summary>
		/// Gets/sets the duration of elapsing the needle on the scale.
		/// </summary>
		[ClientName("transitionDuration")]
		public Int32 TransitionDuration
		{
			get
			{
				return _transitionDuration;
			}
			set
			{
				_transitionDuration = value;
				this.MarkDirty("TransitionDuration");
			}
		}
		#endregion // TransitionDuration

		#region ShowToolTipTimeout

		/// <summary>
		/// Gets/sets time elapsed before the tooltip is shown on the scale.
		/// </summary>
		[ClientName("showToolTipTimeout")]
		public Int32 ShowToolTipTimeout
		{
			get
			{
				return _showToolTipTimeout;
			}
			set
			{
				_showToolTipTimeout = value;
				this.MarkDirty("ShowToolTipTimeout");
			}
		}
		#endregion // ShowToolTipTimeout

		#region ShowToolTip
		/// <summary>
		/// Gets/sets whether the tooltip is shown on the scale.
		/// </summary>
		[ClientName("showToolTip")]
		public bool ShowToolTip
		{
			get
			{
				return _showToolTip;
			}
			set
			{
				_showToolTip = value;
				this.MarkDirty("ShowToolTip");
			}
		}
		#endregion // ShowToolTip

		#region Font

		/// <summary>
		/// Gets/sets the 'CSS Font Shorthand string' to use to display text of labels on linear scale.
		/// </summary>
		[ClientName("font")]
		public string Font
		{
			get
			{
				return this._font;
			}
			set
			{
				this._font = value;
				this.MarkDirty("Font");
			}
		}
		#endregion // Font

		#region PixelScalingRatio
		/// <summary>
		/// Gets/sets the ratio to apply when rendering using the pixel units.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get
			{
				return _pixelScalingRatio;
			}
			set
			{
				_pixelScalingRatio = value;
				this.MarkDirty("PixelScalingRatio");
			}
		}
		#endregion // PixelScalingRatio

		#region ActualPixelScalingRatio
		/// <summary>
		/// Gets/sets the value that corresponds to the ratio of the written pixels to the device pixels.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get
			{
				return _actualPixelScalingRatio;
			}
			set
			{
				_actualPixelScalingRatio = value;
				this.MarkDirty("ActualPixelScalingRatio");
			}
		}
		#endregion // ActualPixelScalingRatio
		#region FormatLabelRef
		/// <summary>
		/// Occurs when the control will be asking for the formatted label string.
		/// </summary>
		/// <value>String that describes event handler</value>
		[NativeProperty]
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get
			{
				return this._formatLabel;
			}
			// The property name "FormatLabelRef" differs from its field name; MarkDirty and the
			// metadata key both use the property name.
			set
			{
				this._formatLabel = value;
				this.MarkDirty("FormatLabelRef");
			}
		}
		#endregion // FormatLabelRef

		#region AlignLabelRef
		/// <summary>
		/// Occurs when the control is calculating label alignment.
		/// </summary>
		/// <value>String that describes event handler</value>
		[NativeProperty]
		[ClientName("alignLabelRef")]
		public string AlignLabelRef
		{
			get
			{
				return this._alignLabel;
			}
			set
			{
				this._alignLabel = value;
				this.MarkDirty("AlignLabelRef");
			}
		}
		#endregion // AlignLabelRef

		#region ValueChangedRef
		/// <summary>
		/// Occurs when the Value of linear gauge is changed.
		/// </summary>
		/// <value>String that describes event handler</value>
		[NativeProperty]
		[ClientName("valueChangedRef")]
		public string ValueChangedRef
		{
			get
			{
				return this._valueChanged;
			}
			set
			{
				this._valueChanged = value;
				this.MarkDirty("ValueChangedRef");
			}
		}
		#endregion // ValueChangedRef

		#region ActualMinimumValueChangeRef
		/// <summary>
		/// Occurs when the value of the ActualMinimumValue property changes.
		/// </summary>
		/// <value>string that describes event handler</value>
		[NativeProperty]
		[ClientName("actualMinimumValueChangeRef")]
		public string ActualMinimumValueChangeRef
		{
			get
			{
				return this._ActualMinimumValueChange;
			}
			// This field follows a different naming pattern from the other fields but is used only
			// by this property.
			set
			{
				this._ActualMinimumValueChange = value;
				this.MarkDirty("ActualMinimumValueChangeRef");
			}
		}
		#endregion // ActualMinimumValueChangeRef

		#region ActualMaximumValueChangeRef
		/// <summary>
		/// Occurs when the ActualMaximumValue of the linear gauge is changed.
		/// </summary>
		/// <value>string that describes event handler</value>
		[NativeProperty]
		[ClientName("actualMaximumValueChangeRef")]
		public string ActualMaximumValueChangeRef
		{
			get
			{
				return this._ActualMaximumValueChange;
			}
			set
			{
				this._ActualMaximumValueChange = value;
				this.MarkDirty("ActualMaximumValueChangeRef");
			}
		}
		#endregion // ActualMaximumValueChangeRef

		
	}
}

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Static class to define metadata used for serialization of <see cref="LinearGaugeDescription"/>.
	/// </summary>
	public class LinearGaugeDescriptionMetadata
	{
		#region Members

		/// <summary>
		/// Built once and shared by every context, since the metadata for this type never changes
		/// after it has been filled.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		
		#endregion //Members

		#region Methods

		#region RegisterOtherMetadata

		/// <summary>
		/// Adds the entries for the common properties, the qualified type name and the platform
		/// mappings that are not part of the generated list in FillMetadata.
		/// </summary>
		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Each entry lists, in parentheses, the property it maps to on each platform, with an
			// optional transform after the slash, followed by the serialized value type after the
			// closing parenthesis.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily," +
				"web:TextStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/" +
				"FontStyleTransform,web:TextStyle/FontStyleTransform)String";
			// On the xam and wf targets this maps FontWeight onto the FontStyle property with a
			// weight transform, so font weight and font style both feed the same target property
			// there.
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle" +
				"/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
			// The leading underscore marks this key as type information rather than a property of
			// the description; it names the Windows Forms control that a description of type
			// "LinearGauge" is rebuilt into.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraLinearGauge";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";

            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";

            // This registers a LegendRef entry, although this description holds no property by
            // that name.
            metadata["LegendRef"] = "(w:Legend)DataRef:String";

			// Background is mapped only for the wf target, where the brush string is turned into
			// the control's BackColor through a colour transform.
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";

		}

		#endregion //RegisterOtherMetadata

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built lazily on first use and then reused by every context. No
			// lock is taken, so two threads that arrive here first at the same time may each build
			// and fill their own dictionary, and only the last one assigned is kept.
			if ( null == _metadata )
			{
				// The dictionary is filled before it is published to later callers' checks only in
				// the sense that FillMetadata runs right after the assignment; a caller on another
				// thread could see a partly filled dictionary during that window.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The metadata dictionary is one shared static instance, so HasMetadata and MarkSeen
			// work per context on that same object; a context that has already seen it returns
			// here and skips registering the referenced event-args types a second time, which also
			// stops loops when types refer to each other.
			if ( context.HasMetadata(_metadata) )
			{
				// already seen
				return;
			}
			// Marking the context as having seen this metadata must happen before the dependent
			// Register calls below, so that if any of them leads back to this type, the
			// HasMetadata check above stops the recursion.
			context.MarkSeen(_metadata);

			// Register other types that this metadata references
			FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
			AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
			DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Fills the given dictionary with one entry per property name, mapping it to the type and
		/// format used to save and restore its value. The keys must match the names passed to
		/// MarkDirty in LinearGaugeDescription, or a changed property has no format to be saved
		/// with.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["TransitionProgress"] = "Number:double";
			metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
			// The @names entry lists the allowed names of the exported enum type, in order, so the
			// Orientation string can be read back as a LinearScaleOrientation value.
			metadata["Orientation@names"] = "Horizontal;Vertical";
			// The format reads as item type, collection type and element type, so Ranges is saved
			// and rebuilt as a LinearGraphRangeCollection of LinearGraphRange items.
			metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
			metadata["RangeBrushes"] = "BrushCollection:string";
			metadata["RangeOutlines"] = "BrushCollection:string";
			metadata["MinimumValue"] = "Number:double";
			metadata["ActualMinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["ActualMaximumValue"] = "Number:double";
			metadata["Value"] = "Number:double";
			metadata["NeedleShape"] = "ExportedType:string:LinearGraphNeedleShape";
			// The allowed names of LinearGraphNeedleShape, in order, used when the NeedleShape
			// string is converted to and from the enum.
			metadata["NeedleShape@names"] = "Custom;Rectangle;Triangle;Needle;Trapezoid";
			metadata["NeedleName"] = "String";
			metadata["RangeInnerExtent"] = "Number:double";
			metadata["ScaleInnerExtent"] = "Number:double";
			metadata["RangeOuterExtent"] = "Number:double";
			metadata["ScaleOuterExtent"] = "Number:double";
			metadata["NeedleInnerExtent"] = "Number:double";
			metadata["NeedleOuterExtent"] = "Number:double";
			metadata["NeedleInnerBaseWidth"] = "Number:double";
			metadata["NeedleOuterBaseWidth"] = "Number:double";
			metadata["NeedleInnerPointWidth"] = "Number:double";
			metadata["NeedleOuterPointWidth"] = "Number:double";
			metadata["NeedleInnerPointExtent"] = "Number:double";
			metadata["NeedleOuterPointExtent"] = "Number:double";
			metadata["Interval"] = "Number:double";
			metadata["TicksPostInitial"] = "Number:double";
			metadata["TicksPreTerminal"] = "Number:double";
			metadata["LabelInterval"] = "Number:double";
			metadata["LabelExtent"] = "Number:double";
			metadata["LabelsPostInitial"] = "Number:double";
			metadata["LabelsPreTerminal"] = "Number:double";
			// MinorTickCount is stored and serialized as a double even though it counts ticks, so
			// fractional values pass through unchanged.
			metadata["MinorTickCount"] = "Number:double";
			metadata["TickStartExtent"] = "Number:double";
			metadata["TickEndExtent"] = "Number:double";
			metadata["TickStrokeThickness"] = "Number:double";
			metadata["TickBrush"] = "Brush";
			metadata["FontBrush"] = "Brush";
			metadata["NeedleBreadth"] = "Number:double";
			metadata["NeedleBrush"] = "Brush";
			metadata["NeedleOutline"] = "Brush";
			metadata["NeedleStrokeThickness"] = "Number:double";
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
			metadata["ScaleBrush"] = "Brush";
			metadata["ScaleOutline"] = "Brush";
			metadata["ScaleStrokeThickness"] = "Number:double";
			metadata["IsNeedleDraggingEnabled"] = "Boolean";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// The two timing values are the only whole-number properties here and are written as
			// int, matching the Int32 fields.
			metadata["TransitionDuration"] = "Number:int";
			metadata["ShowToolTipTimeout"] = "Number:int";
			metadata["ShowToolTip"] = "Boolean";
			metadata["Font"] = "String";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			// The text after the double colon is the client event name that the handler string is
			// bound to.
			metadata["FormatLabelRef"] = "EventRef::formatLabel";
			metadata["AlignLabelRef"] = "EventRef::alignLabel";
			metadata["ValueChangedRef"] = "EventRef::valueChanged";
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
			// The entries for the common properties and the qualified type name are added last, so
			// any key they share with the entries above replaces the earlier value.
			RegisterOtherMetadata(metadata);
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers a description and it's metadata in the specified context.
		/// </summary>
		/// <param name="context">Context in which to register.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Metadata must be ensured first, because it creates the shared dictionary on first
			// use; registering before this would pass a null dictionary to context.Register.
			EnsureMetadata(context);

			// The key "LinearGauge" matches the value the Type property returns, so a saved
			// description with that type name is rebuilt through this constructor.
			context.RegisterDescriptionConstructor("LinearGauge", 
					() =>
						{
							return new LinearGaugeDescription();
						});

			// The same type name ties the constructor above to this property metadata.
			context.Register("LinearGauge", _metadata);
		}

		#endregion //Register

		#endregion //Methods
	}
}
