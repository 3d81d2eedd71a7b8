using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// An implementation for a description that can be used to describe an XYChart.
	/// </summary>
	[DontHideAttribute, DontObfuscate]
    public abstract class XYChartDescription : DomainChartDescription
    {
		/// <summary>
		/// Every field keeps its language default until a setter runs: strings and arrays start
		/// null, doubles start at 0 and bools at false. A freshly built description therefore
		/// reports 0 margins, 0 thicknesses and 0 angles, not values chosen for the chart.
		/// </summary>
		string _xAxisFormatLabelRef;
        string _yAxisFormatLabelRef;
        double _xAxisLabelLeftMargin;
        double _xAxisLabelTopMargin;
        double _xAxisLabelRightMargin;
        double _xAxisLabelBottomMargin;
        double _yAxisLabelLeftMargin;
        double _yAxisLabelTopMargin;
        double _yAxisLabelRightMargin;
        double _yAxisLabelBottomMargin;
        string _xAxisLabelTextColor;
        string _yAxisLabelTextColor;
        string _actualXAxisLabelTextColor;
        string _actualYAxisLabelTextColor;
        double _xAxisTitleMargin;
        double _yAxisTitleMargin;
        double _xAxisTitleLeftMargin;
        double _yAxisTitleLeftMargin;
        double _xAxisTitleTopMargin;
        double _yAxisTitleTopMargin;
        double _xAxisTitleRightMargin;
        double _yAxisTitleRightMargin;
        double _xAxisTitleBottomMargin;
        double _yAxisTitleBottomMargin;
        string _xAxisTitleTextColor;
        string _yAxisTitleTextColor;
        string _xAxisLabelTextStyle;
        string _yAxisLabelTextStyle;
        string _xAxisTitleTextStyle;
        string _yAxisTitleTextStyle;
        string _xAxisLabelRef;
        string _yAxisLabelRef;
        string _xAxisMajorStroke;
        string _yAxisMajorStroke;
        double _xAxisMajorStrokeThickness;
        double _yAxisMajorStrokeThickness;
        double _xAxisMinorStrokeThickness;
        double _yAxisMinorStrokeThickness;
        string _xAxisStrip;
        string _yAxisStrip;
        string _xAxisStroke;
        string _yAxisStroke;
        double _xAxisStrokeThickness;
        double _yAxisStrokeThickness;
        double _xAxisTickLength;
        double _yAxisTickLength;
        string _xAxisTickStroke;
        string _yAxisTickStroke;
        double _xAxisTickStrokeThickness;
        double _yAxisTickStrokeThickness;
        string _xAxisTitle;
        string _yAxisTitle;
        string _xAxisMinorStroke;
        string _yAxisMinorStroke;
        double _xAxisLabelAngle;
        double _yAxisLabelAngle;
        double _xAxisExtent;
        double _yAxisExtent;
        double _xAxisTitleAngle;
        double _yAxisTitleAngle;
        bool _xAxisInverted;
        bool _yAxisInverted;
        string _xAxisTitleAlignment;
        string _yAxisTitleAlignment;
        string _xAxisLabelHorizontalAlignment;
        string _yAxisLabelHorizontalAlignment;
        string _xAxisLabelVerticalAlignment;
        string _yAxisLabelVerticalAlignment;
        string _xAxisLabelVisibility;
        string _yAxisLabelVisibility;
        string _yAxisLabelLocation;
        string _xAxisLabelLocation;
        string _xAxisLabelFormat;
        /// <summary>
        /// The arrays are held by reference. The setter stores the caller's array itself, so a
        /// later change to its elements also changes what this description returns.
        /// </summary>
        FormatSpecifierDescription[] _xAxisLabelFormatSpecifiers;
        string _yAxisLabelFormat;
        FormatSpecifierDescription[] _yAxisLabelFormatSpecifiers;
        
        #region Overrides

        /// <summary>
        /// Returns the Type of description which is always "XYChart"
        /// </summary>
        public override string Type
        {
			// This constant is what the base type exposes through Type for every XY chart
			// description. Derived descriptions inherit it unless they override Type again.
			get {
				return "XYChart";
			}
		}

        #endregion // Overrides
        
        #region Properties

		/// <summary>
		/// Returns or sets the 'xAxisFormatLabelRef' component for the report region.
		/// </summary>
		[ClientName("xAxisFormatLabelRef")]
		public string XAxisFormatLabelRef
		{
			get { 
				return _xAxisFormatLabelRef; 
			}
			// There is no equality check, so assigning the current value again still calls
			// MarkDirty. A no-op assignment therefore still records the property as changed.
			set
			{
				// The field is written before MarkDirty runs, so anything MarkDirty reads from
				// this property already sees the new value.
				_xAxisFormatLabelRef = value;
				// The key passed to MarkDirty is the PascalCase property name, while the
				// ClientName attribute carries the camelCase name. The two must stay in step with
				// the property when it is renamed, because nothing here checks them against each
				// other.
				this.MarkDirty("XAxisFormatLabelRef");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisFormatLabelRef' component for the report region.
		/// </summary>
		[ClientName("yAxisFormatLabelRef")]
		public string YAxisFormatLabelRef
		{
			get { 
				return _yAxisFormatLabelRef; 
			}
			set
			{
				_yAxisFormatLabelRef = value;
				// Same pattern as the x-axis counterpart. The key here must match this property's
				// own name, not the field's.
				this.MarkDirty("YAxisFormatLabelRef");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelLeftMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelLeftMargin")]
		public double XAxisLabelLeftMargin
		{
			get { 
				return _xAxisLabelLeftMargin; 
			}
			set
			{
				// Any double is stored as given, including negative values, NaN and infinities.
				// This setter enforces no range.
				_xAxisLabelLeftMargin = value;
				this.MarkDirty("XAxisLabelLeftMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelTopMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelTopMargin")]
		public double XAxisLabelTopMargin
		{
			get { 
				return _xAxisLabelTopMargin; 
			}
			set
			{
				_xAxisLabelTopMargin = value;
				this.MarkDirty("XAxisLabelTopMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelRightMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelRightMargin")]
		public double XAxisLabelRightMargin
		{
			get { 
				return _xAxisLabelRightMargin; 
			}
			set
			{
				// Like the other margins, this accepts any double unchanged and passes on whatever
				// value it receives.
				_xAxisLabelRightMargin = value;
				this.MarkDirty("XAxisLabelRightMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelBottomMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelBottomMargin")]
		public double XAxisLabelBottomMargin
		{
			get { 
				return _xAxisLabelBottomMargin; 
			}
			set
			{
				_xAxisLabelBottomMargin = value;
				this.MarkDirty("XAxisLabelBottomMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelLeftMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelLeftMargin")]
		public double YAxisLabelLeftMargin
		{
			get { 
				return _yAxisLabelLeftMargin; 
			}
			set
			{
				_yAxisLabelLeftMargin = value;
				this.MarkDirty("YAxisLabelLeftMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelTopMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelTopMargin")]
		public double YAxisLabelTopMargin
		{
			get { 
				return _yAxisLabelTopMargin; 
			}
			set
			{
				_yAxisLabelTopMargin = value;
				this.MarkDirty("YAxisLabelTopMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelRightMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelRightMargin")]
		public double YAxisLabelRightMargin
		{
			get { 
				return _yAxisLabelRightMargin; 
			}
			set
			{
				_yAxisLabelRightMargin = value;
				this.MarkDirty("YAxisLabelRightMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelBottomMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelBottomMargin")]
		public double YAxisLabelBottomMargin
		{
			get { 
				return _yAxisLabelBottomMargin; 
			}
			set
			{
				// The four y-axis label margins are independent values. Setting one never adjusts
				// the other three.
				_yAxisLabelBottomMargin = value;
				this.MarkDirty("YAxisLabelBottomMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelTextColor' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelTextColor")]
		public string XAxisLabelTextColor
		{
			get { 
				return _xAxisLabelTextColor; 
			}
			set
			{
				// Colours are kept as opaque strings. A null or empty value is stored and marked
				// just like any other.
				_xAxisLabelTextColor = value;
				this.MarkDirty("XAxisLabelTextColor");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelTextColor' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelTextColor")]
		public string YAxisLabelTextColor
		{
			get { 
				return _yAxisLabelTextColor; 
			}
			set
			{
				_yAxisLabelTextColor = value;
				this.MarkDirty("YAxisLabelTextColor");
			}
		}
		
		/// <summary>
		/// Returns or sets the 'actualXAxisLabelTextColor' component for the report region.
		/// </summary>
		[ClientName("actualXAxisLabelTextColor")]
		public string ActualXAxisLabelTextColor {
			get { 
				return _actualXAxisLabelTextColor; 
			}
			set
			{
				// This is a separate field from XAxisLabelTextColor. Setting one never updates the
				// other, and each is recorded under its own key.
				_actualXAxisLabelTextColor = value;
				this.MarkDirty("ActualXAxisLabelTextColor");
			}
		}

		/// <summary>
		/// Returns or sets the 'actualYAxisLabelTextColor' component for the report region.
		/// </summary>
		[ClientName("actualYAxisLabelTextColor")]
		public string ActualYAxisLabelTextColor {
			get { 
				return _actualYAxisLabelTextColor; 
			}
			set
			{
				// Independent of YAxisLabelTextColor, in the same way as the x-axis pair above.
				_actualYAxisLabelTextColor = value;
				this.MarkDirty("ActualYAxisLabelTextColor");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleMargin")]
		public double XAxisTitleMargin
		{
			get { 
				return _xAxisTitleMargin; 
			}
			set
			{
				// The single title margin is stored apart from the four per-side title margins.
				// Neither is derived from the other here.
				_xAxisTitleMargin = value;
				this.MarkDirty("XAxisTitleMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleMargin")]
		public double YAxisTitleMargin
		{
			get { 
				return _yAxisTitleMargin; 
			}
			set
			{
				_yAxisTitleMargin = value;
				this.MarkDirty("YAxisTitleMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleLeftMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleLeftMargin")]
		public double XAxisTitleLeftMargin
		{
			get { 
				return _xAxisTitleLeftMargin; 
			}
			set
			{
				// This per-side title margin is independent of XAxisTitleMargin, and the two are
				// recorded under different keys.
				_xAxisTitleLeftMargin = value;
				this.MarkDirty("XAxisTitleLeftMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleLeftMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleLeftMargin")]
		public double YAxisTitleLeftMargin
		{
			get { 
				return _yAxisTitleLeftMargin; 
			}
			set
			{
				_yAxisTitleLeftMargin = value;
				this.MarkDirty("YAxisTitleLeftMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleTopMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleTopMargin")]
		public double XAxisTitleTopMargin
		{
			get { 
				return _xAxisTitleTopMargin; 
			}
			set
			{
				_xAxisTitleTopMargin = value;
				this.MarkDirty("XAxisTitleTopMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleTopMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleTopMargin")]
		public double YAxisTitleTopMargin
		{
			get { 
				return _yAxisTitleTopMargin; 
			}
			set
			{
				_yAxisTitleTopMargin = value;
				this.MarkDirty("YAxisTitleTopMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleRightMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleRightMargin")]
		public double XAxisTitleRightMargin
		{
			get { 
				return _xAxisTitleRightMargin; 
			}
			set
			{
				_xAxisTitleRightMargin = value;
				this.MarkDirty("XAxisTitleRightMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleRightMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleRightMargin")]
		public double YAxisTitleRightMargin
		{
			get { 
				return _yAxisTitleRightMargin; 
			}
			set
			{
				_yAxisTitleRightMargin = value;
				this.MarkDirty("YAxisTitleRightMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleBottomMargin' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleBottomMargin")]
		public double XAxisTitleBottomMargin
		{
			get { 
				return _xAxisTitleBottomMargin; 
			}
			set
			{
				_xAxisTitleBottomMargin = value;
				this.MarkDirty("XAxisTitleBottomMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleBottomMargin' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleBottomMargin")]
		public double YAxisTitleBottomMargin
		{
			get { 
				return _yAxisTitleBottomMargin; 
			}
			set
			{
				_yAxisTitleBottomMargin = value;
				this.MarkDirty("YAxisTitleBottomMargin");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleTextColor' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleTextColor")]
		public string XAxisTitleTextColor
		{
			get { 
				return _xAxisTitleTextColor; 
			}
			set
			{
				_xAxisTitleTextColor = value;
				this.MarkDirty("XAxisTitleTextColor");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleTextColor' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleTextColor")]
		public string YAxisTitleTextColor
		{
			get { 
				return _yAxisTitleTextColor; 
			}
			set
			{
				_yAxisTitleTextColor = value;
				this.MarkDirty("YAxisTitleTextColor");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelTextStyle' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelTextStyle")]
		public string XAxisLabelTextStyle
		{
			get { 
				return _xAxisLabelTextStyle; 
			}
			set
			{
				// Text styles are stored as plain strings. This type does not parse or check them.
				_xAxisLabelTextStyle = value;
				this.MarkDirty("XAxisLabelTextStyle");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelTextStyle' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelTextStyle")]
		public string YAxisLabelTextStyle
		{
			get { 
				return _yAxisLabelTextStyle; 
			}
			set
			{
				_yAxisLabelTextStyle = value;
				this.MarkDirty("YAxisLabelTextStyle");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleTextStyle' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleTextStyle")]
		public string XAxisTitleTextStyle
		{
			get { 
				return _xAxisTitleTextStyle; 
			}
			set
			{
				_xAxisTitleTextStyle = value;
				this.MarkDirty("XAxisTitleTextStyle");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleTextStyle' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleTextStyle")]
		public string YAxisTitleTextStyle
		{
			get { 
				return _yAxisTitleTextStyle; 
			}
			set
			{
				_yAxisTitleTextStyle = value;
				this.MarkDirty("YAxisTitleTextStyle");
			}
		}
		
		/// <summary>
		/// Returns or sets the 'xAxis.label' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelRef")]
		public string XAxisLabelRef
		{
			get { 
				return _xAxisLabelRef; 
			}
			set
			{
				// The stored reference string is taken as is. Nothing here checks that it points
				// at anything.
				_xAxisLabelRef = value;
				this.MarkDirty("XAxisLabelRef");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxis.label' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelRef")]
		public string YAxisLabelRef
		{
			get { 
				return _yAxisLabelRef; 
			}
			set
			{
				_yAxisLabelRef = value;
				this.MarkDirty("YAxisLabelRef");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisMajorStroke' component for the report region.
		/// </summary>
		[ClientName("xAxisMajorStroke")]
		public string XAxisMajorStroke
		{
			get { 
				return _xAxisMajorStroke; 
			}
			set
			{
				_xAxisMajorStroke = value;
				this.MarkDirty("XAxisMajorStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisMajorStroke' component for the report region.
		/// </summary>
		[ClientName("yAxisMajorStroke")]
		public string YAxisMajorStroke
		{
			get { 
				return _yAxisMajorStroke; 
			}
			set
			{
				_yAxisMajorStroke = value;
				this.MarkDirty("YAxisMajorStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisMajorStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("xAxisMajorStrokeThickness")]
		public double XAxisMajorStrokeThickness
		{
			get { 
				return _xAxisMajorStrokeThickness; 
			}
			set
			{
				// Thickness accepts any double, including 0 or negative values, without
				// adjustment.
				_xAxisMajorStrokeThickness = value;
				this.MarkDirty("XAxisMajorStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisMajorStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("yAxisMajorStrokeThickness")]
		public double YAxisMajorStrokeThickness
		{
			get { 
				return _yAxisMajorStrokeThickness; 
			}
			set
			{
				_yAxisMajorStrokeThickness = value;
				this.MarkDirty("YAxisMajorStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisMinorStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("xAxisMinorStrokeThickness")]
		public double XAxisMinorStrokeThickness
		{
			get { 
				return _xAxisMinorStrokeThickness; 
			}
			set
			{
				_xAxisMinorStrokeThickness = value;
				this.MarkDirty("XAxisMinorStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisMinorStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("yAxisMinorStrokeThickness")]
		public double YAxisMinorStrokeThickness
		{
			get { 
				return _yAxisMinorStrokeThickness; 
			}
			set
			{
				_yAxisMinorStrokeThickness = value;
				this.MarkDirty("YAxisMinorStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisStrip' component for the report region.
		/// </summary>
		[ClientName("xAxisStrip")]
		public string XAxisStrip
		{
			get { 
				return _xAxisStrip; 
			}
			set
			{
				_xAxisStrip = value;
				this.MarkDirty("XAxisStrip");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisStrip' component for the report region.
		/// </summary>
		[ClientName("yAxisStrip")]
		public string YAxisStrip
		{
			get { 
				return _yAxisStrip; 
			}
			set
			{
				_yAxisStrip = value;
				this.MarkDirty("YAxisStrip");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisStroke' component for the report region.
		/// </summary>
		[ClientName("xAxisStroke")]
		public string XAxisStroke
		{
			get { 
				return _xAxisStroke; 
			}
			set
			{
				_xAxisStroke = value;
				this.MarkDirty("XAxisStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisStroke' component for the report region.
		/// </summary>
		[ClientName("yAxisStroke")]
		public string YAxisStroke
		{
			get { 
				return _yAxisStroke; 
			}
			set
			{
				_yAxisStroke = value;
				this.MarkDirty("YAxisStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("xAxisStrokeThickness")]
		public double XAxisStrokeThickness
		{
			get { 
				return _xAxisStrokeThickness; 
			}
			set
			{
				_xAxisStrokeThickness = value;
				this.MarkDirty("XAxisStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("yAxisStrokeThickness")]
		public double YAxisStrokeThickness
		{
			get { 
				return _yAxisStrokeThickness; 
			}
			set
			{
				_yAxisStrokeThickness = value;
				this.MarkDirty("YAxisStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTickLength' component for the report region.
		/// </summary>
		[ClientName("xAxisTickLength")]
		public double XAxisTickLength
		{
			get { 
				return _xAxisTickLength; 
			}
			set
			{
				// Tick length is stored unchanged. This setter does not clamp zero or negative
				// lengths.
				_xAxisTickLength = value;
				this.MarkDirty("XAxisTickLength");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTickLength' component for the report region.
		/// </summary>
		[ClientName("yAxisTickLength")]
		public double YAxisTickLength
		{
			get { 
				return _yAxisTickLength; 
			}
			set
			{
				_yAxisTickLength = value;
				this.MarkDirty("YAxisTickLength");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTickStroke' component for the report region.
		/// </summary>
		[ClientName("xAxisTickStroke")]
		public string XAxisTickStroke
		{
			get { 
				return _xAxisTickStroke; 
			}
			set
			{
				_xAxisTickStroke = value;
				this.MarkDirty("XAxisTickStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTickStroke' component for the report region.
		/// </summary>
		[ClientName("yAxisTickStroke")]
		public string YAxisTickStroke
		{
			get { 
				return _yAxisTickStroke; 
			}
			set
			{
				_yAxisTickStroke = value;
				this.MarkDirty("YAxisTickStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTickStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("xAxisTickStrokeThickness")]
		public double XAxisTickStrokeThickness
		{
			get { 
				return _xAxisTickStrokeThickness; 
			}
			set
			{
				_xAxisTickStrokeThickness = value;
				this.MarkDirty("XAxisTickStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTickStrokeThickness' component for the report region.
		/// </summary>
		[ClientName("yAxisTickStrokeThickness")]
		public double YAxisTickStrokeThickness
		{
			get { 
				return _yAxisTickStrokeThickness; 
			}
			set
			{
				_yAxisTickStrokeThickness = value;
				this.MarkDirty("YAxisTickStrokeThickness");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitle' component for the report region.
		/// </summary>
		[ClientName("xAxisTitle")]
		public string XAxisTitle
		{
			get { 
				return _xAxisTitle; 
			}
			set
			{
				// A null title is stored and recorded the same way as a non-empty one.
				_xAxisTitle = value;
				this.MarkDirty("XAxisTitle");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitle' component for the report region.
		/// </summary>
		[ClientName("yAxisTitle")]
		public string YAxisTitle
		{
			get { 
				return _yAxisTitle; 
			}
			set
			{
				_yAxisTitle = value;
				this.MarkDirty("YAxisTitle");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisMinorStroke' component for the report region.
		/// </summary>
		[ClientName("xAxisMinorStroke")]
		public string XAxisMinorStroke
		{
			get { 
				return _xAxisMinorStroke; 
			}
			set
			{
				_xAxisMinorStroke = value;
				this.MarkDirty("XAxisMinorStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisMinorStroke' component for the report region.
		/// </summary>
		[ClientName("yAxisMinorStroke")]
		public string YAxisMinorStroke
		{
			get { 
				return _yAxisMinorStroke; 
			}
			set
			{
				_yAxisMinorStroke = value;
				this.MarkDirty("YAxisMinorStroke");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelAngle' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelAngle")]
		public double XAxisLabelAngle
		{
			get { 
				return _xAxisLabelAngle; 
			}
			set
			{
				// Angles are stored exactly as given. They are not normalised into any range, so
				// 450 stays 450 and is not reduced to 90.
				_xAxisLabelAngle = value;
				this.MarkDirty("XAxisLabelAngle");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelAngle' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelAngle")]
		public double YAxisLabelAngle
		{
			get { 
				return _yAxisLabelAngle; 
			}
			set
			{
				_yAxisLabelAngle = value;
				this.MarkDirty("YAxisLabelAngle");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisExtent' component for the report region.
		/// </summary>
		[ClientName("xAxisExtent")]
		public double XAxisExtent
		{
			get { 
				return _xAxisExtent; 
			}
			set
			{
				// Extent is stored without validation, so a 0 extent is kept as 0.
				_xAxisExtent = value;
				this.MarkDirty("XAxisExtent");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisExtent' component for the report region.
		/// </summary>
		[ClientName("yAxisExtent")]
		public double YAxisExtent
		{
			get { 
				return _yAxisExtent; 
			}
			set
			{
				_yAxisExtent = value;
				this.MarkDirty("YAxisExtent");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleAngle' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleAngle")]
		public double XAxisTitleAngle
		{
			get { 
				return _xAxisTitleAngle; 
			}
			set
			{
				_xAxisTitleAngle = value;
				this.MarkDirty("XAxisTitleAngle");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleAngle' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleAngle")]
		public double YAxisTitleAngle
		{
			get { 
				return _yAxisTitleAngle; 
			}
			set
			{
				_yAxisTitleAngle = value;
				this.MarkDirty("YAxisTitleAngle");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisInverted' component for the report region.
		/// </summary>
		[ClientName("xAxisInverted")]
		public bool XAxisInverted
		{
			get { 
				return _xAxisInverted; 
			}
			set
			{
				// Because a bool defaults to false, an axis counts as not inverted until this
				// setter runs. Setting false explicitly still records the property as changed.
				_xAxisInverted = value;
				this.MarkDirty("XAxisInverted");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisInverted' component for the report region.
		/// </summary>
		[ClientName("yAxisInverted")]
		public bool YAxisInverted
		{
			get { 
				return _yAxisInverted; 
			}
			set
			{
				_yAxisInverted = value;
				this.MarkDirty("YAxisInverted");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisTitleAlignment' component for the report region.
		/// </summary>
		[ClientName("xAxisTitleAlignment")]
		public string XAxisTitleAlignment
		{
			get { 
				return _xAxisTitleAlignment; 
			}
			set
			{
				// Alignment values are free-form strings. This type does not restrict them to any
				// fixed set.
				_xAxisTitleAlignment = value;
				this.MarkDirty("XAxisTitleAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisTitleAlignment' component for the report region.
		/// </summary>
		[ClientName("yAxisTitleAlignment")]
		public string YAxisTitleAlignment
		{
			get { 
				return _yAxisTitleAlignment; 
			}
			set
			{
				_yAxisTitleAlignment = value;
				this.MarkDirty("YAxisTitleAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelHorizontalAlignment' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelHorizontalAlignment")]
		public string XAxisLabelHorizontalAlignment
		{
			get { 
				return _xAxisLabelHorizontalAlignment; 
			}
			set
			{
				_xAxisLabelHorizontalAlignment = value;
				this.MarkDirty("XAxisLabelHorizontalAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelHorizontalAlignment' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelHorizontalAlignment")]
		public string YAxisLabelHorizontalAlignment
		{
			get { 
				return _yAxisLabelHorizontalAlignment; 
			}
			set
			{
				_yAxisLabelHorizontalAlignment = value;
				this.MarkDirty("YAxisLabelHorizontalAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelVerticalAlignment' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelVerticalAlignment")]
		public string XAxisLabelVerticalAlignment
		{
			get { 
				return _xAxisLabelVerticalAlignment; 
			}
			set
			{
				_xAxisLabelVerticalAlignment = value;
				this.MarkDirty("XAxisLabelVerticalAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelVerticalAlignment' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelVerticalAlignment")]
		public string YAxisLabelVerticalAlignment
		{
			get { 
				return _yAxisLabelVerticalAlignment; 
			}
			set
			{
				_yAxisLabelVerticalAlignment = value;
				this.MarkDirty("YAxisLabelVerticalAlignment");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelVisibility' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelVisibility")]
		public string XAxisLabelVisibility
		{
			get { 
				return _xAxisLabelVisibility; 
			}
			set
			{
				// Visibility is held as a string rather than a bool, so whatever text is assigned
				// is passed on without interpretation.
				_xAxisLabelVisibility = value;
				this.MarkDirty("XAxisLabelVisibility");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelVisibility' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelVisibility")]
		public string YAxisLabelVisibility
		{
			get { 
				return _yAxisLabelVisibility; 
			}
			set
			{
				_yAxisLabelVisibility = value;
				this.MarkDirty("YAxisLabelVisibility");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelLocation' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelLocation")]
		public string YAxisLabelLocation
		{
			get { 
				return _yAxisLabelLocation; 
			}
			set
			{
				// The y-axis location is declared before the x-axis one here. That order carries
				// no meaning, since each property is recorded under its own key.
				_yAxisLabelLocation = value;
				this.MarkDirty("YAxisLabelLocation");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelLocation' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelLocation")]
		public string XAxisLabelLocation
		{
			get { 
				return _xAxisLabelLocation; 
			}
			set
			{
				_xAxisLabelLocation = value;
				this.MarkDirty("XAxisLabelLocation");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelFormat' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelFormat")]
		public string XAxisLabelFormat
		{
			get { 
				return _xAxisLabelFormat; 
			}
			set
			{
				// The format string and its specifier array are separate properties. Changing one
				// does not mark or reset the other.
				_xAxisLabelFormat = value;
				this.MarkDirty("XAxisLabelFormat");
			}
		}

		/// <summary>
		/// Returns or sets the 'xAxisLabelFormatSpecifiers' component for the report region.
		/// </summary>
		[ClientName("xAxisLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] XAxisLabelFormatSpecifiers
		{
			get { 
				return _xAxisLabelFormatSpecifiers; 
			}
			set
			{
				// Only replacing the whole array marks the property as changed. Editing an element
				// of the array already assigned never calls MarkDirty.
				_xAxisLabelFormatSpecifiers = value;
				this.MarkDirty("XAxisLabelFormatSpecifiers");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelFormat' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelFormat")]
		public string YAxisLabelFormat
		{
			get { 
				return _yAxisLabelFormat; 
			}
			set
			{
				// The y-axis format is independent of the x-axis format and is recorded under its
				// own key.
				_yAxisLabelFormat = value;
				this.MarkDirty("YAxisLabelFormat");
			}
		}

		/// <summary>
		/// Returns or sets the 'yAxisLabelFormatSpecifiers' component for the report region.
		/// </summary>
		[ClientName("yAxisLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] YAxisLabelFormatSpecifiers
		{
			get { 
				return _yAxisLabelFormatSpecifiers; 
			}
			set
			{
				// As with the x-axis specifiers, the array reference is stored directly. A null
				// array is kept as null.
				_yAxisLabelFormatSpecifiers = value;
				this.MarkDirty("YAxisLabelFormatSpecifiers");
			}
		}
		#endregion // Properties
    }
}
