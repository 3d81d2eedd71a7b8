using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Internal model of a single legend value; formatting flags and member metadata are read when
    /// the value is shown in a DataLegend.
    /// </summary>
    [Widget]
    [WidgetCreatableNonLeaf]
    internal class DataLegendSeriesValueInfo: 
        IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.DataLegendSeriesValueInfo ExternalObject;

        /// <summary>
        /// Virtual so DataLegendSummaryColumn can wrap itself in its own external type; each call
        /// returns a new wrapper.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.DataLegendSeriesValueInfo CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataLegendSeriesValueInfo(this);
        }

        /// <summary>
        /// When ExternalObject has not been assigned, every read builds a fresh wrapper, so two
        /// reads are not the same instance.
        /// </summary>
        object Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        public DataLegendSeriesValueInfo()
        {
			// Labels and units start enabled and the value starts included, so a new info shows
			// fully unless a caller turns parts off.
			AllowLabels = true;
			AllowUnits = true;
			IsExcludeByDefault = false;

			// Affixes start empty rather than null, so they can be concatenated around the value
			// without null checks.
			ValueNegativePrefix = "";
			ValueNegativeSuffix = "";
			ValuePositivePrefix = "";
			ValuePositiveSuffix = "";
			MemberSymbol = "";

			// -1 for both fraction limits leaves the decimal count unconstrained; per the
			// MaxFractions remarks, -1 shows all non-zero decimals.
			FormatMinFractions = -1;
			FormatMaxFractions = -1;
			FormatUsePositiveColor = false;
			FormatUseNegativeColor = false;
			FormatAllowCurrency = true;
			FormatAllowPercent = true;
			FormatAllowDecimal = true;
			FormatAllowInteger = true;
			FormatAllowAbbreviation = true;
			// A null brush means no series color has been assigned to this value.
			FormatWithSeriesColor = null;
        }

        /// <summary>
        /// Gets a single value
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Gets or sets the text that should be displayed before the value that is being summarized.
        /// </summary>
        public string ValueNegativePrefix { get; set; }

        /// <summary>
        ///  Gets or sets the text that should be displayed after the value that is being summarized.
        /// </summary>
        public string ValueNegativeSuffix { get; set; }

        /// <summary>
        /// Gets or sets the text that should be displayed before the value that is being summarized.
        /// </summary>
        public string ValuePositivePrefix { get; set; }

        /// <summary>
        /// Gets or sets the text that should be displayed after the value that is being summarized.
        /// </summary>
        public string ValuePositiveSuffix { get; set; }

        /// <summary>
        /// Gets or sets the brush that was used to shade the column.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This is the brush that the column was colored to help visually match the values in the legend.
        /// </para>
        /// <seealso cref="FormatUsePositiveColor"/>
        /// <seealso cref="FormatUseNegativeColor"/>
        /// </remarks>
        public Brush FormatWithSeriesColor { get; set; }

        /// <summary>
        /// Gets or sets the minimum number of decimals to show. 
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting <see cref="FormatMinFractions"/> to 0 will round off the values to the nearest whole number. 
        /// <br /><br />Setting <see cref="FormatMinFractions"/> to a value bigger than <see cref="FormatMaxFractions"/> 
        /// will cause the <see cref="FormatMinFractions"/> to equal <see cref="FormatMaxFractions"/>
        /// </para>
        /// </remarks>
        public int FormatMinFractions { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of decimals to show. 
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting <see cref="FormatMaxFractions"/> to 0 will round off the values to the nearest whole number. 
        /// <br /><br />Setting <see cref="FormatMaxFractions"/> to a value less than <see cref="FormatMinFractions"/> 
        /// will cause the <see cref="FormatMaxFractions"/> property to equal <see cref="FormatMinFractions"/>.
        /// <br /><br />Setting <see cref="FormatMaxFractions"/> to -1 will cause number to show all non-zero decimal values.
        /// </para>
        /// </remarks>
        public int FormatMaxFractions { get; set; }

        /// <summary>
        /// Gets or sets if the number will be colored green if the number is positive.
        /// </summary>
        public bool FormatUsePositiveColor { get; set; }

        /// <summary>
        /// Gets or sets if the number will be colored red if the number is negative.
        /// </summary>
        public bool FormatUseNegativeColor { get; set; }

        /// <summary>
        /// Gets or sets if the number allowed to be formatted that includes a currency ($) symbol.
        /// </summary>
        public bool FormatAllowCurrency { get; set; }

        /// <summary>
        /// Gets or sets if the number allowed to be formatted that includes a percent (%) symbol.
        /// </summary>
        public bool FormatAllowPercent { get; set; }

        /// <summary>
        /// Gets or sets if the number allowed to be formatted with a non integer value.
        /// </summary>
        public bool FormatAllowDecimal { get; set; }

        /// <summary>
        /// Gets or sets if the number allowed to be formatted as an integer value.
        /// </summary>
        public bool FormatAllowInteger { get; set; }

        /// <summary>
        /// Gets or sets if the number allowed to be formatted as an abbreviated number like 1.0K.
        /// </summary>
        public bool FormatAllowAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets the type of value this info represents.
        /// </summary>
        public DataLegendSeriesValueType ValueType { get; set; }

        /// <summary>
        /// Gets the index of the series value. For stacked data the index will be -1 for the total value item in each column.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets if the unit is excluded by default using the Excluded collection of the legend.
        /// </summary>
        public bool IsExcludeByDefault { get; set; }

        /// <summary>
        /// Gets or sets if the unit value is displayed in a <see cref="DataLegend" />.
        /// </summary>
        public bool AllowUnits { get; set; }

        /// <summary>
        /// Gets or sets if the label value is displayed in a <see cref="DataLegend" />.
        /// </summary>
        public bool AllowLabels { get; set; }

        /// <summary>
        /// Gets the path to the member to search for those values in the data source.
        /// </summary>
        public string MemberPath { get; set; }

        /// <summary>
        /// Gets the label for this value. Typically this comes from a member in the data source.
        /// </summary>
        public string MemberLabel { get; set; }

        /// <summary>
        /// Gets the symbol for this value. Typically this comes from a member in the data source.
        /// </summary>
        public string MemberSymbol { get; set; }

        /// <summary>
        /// Gets the units for this value. Typically this comes from a member in the data source.
        /// </summary>
        public string MemberUnit { get; set; }

		/// <summary>
		/// Returns a text describing this value.
		/// </summary>
		/// <returns></returns>
		public string ToString()
		{
			// MemberPath wins over MemberLabel; with both null or empty the text is just the
			// number, e.g. "Price: 12.5" or "12.5".
			string s = "";
			if (!string.IsNullOrEmpty(this.MemberPath))
				s += this.MemberPath + ": ";
			else if (!string.IsNullOrEmpty(this.MemberLabel))
				s += this.MemberLabel + ": ";

			// The double is appended using the current culture, so the decimal separator follows
			// the thread culture.
			s += this.Value;

			return s;
		}
	}

    /// <summary>
    /// A value that collects many series values plus distinct labels and units for one summary row
    /// of the legend.
    /// </summary>
    internal class DataLegendSummaryColumn : DataLegendSeriesValueInfo
    {
        internal override Infragistics.Win.DataVisualization.DataLegendSeriesValueInfo CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataLegendSummaryColumn(this);
        }

        /// <summary>
        /// Values keep every addition including duplicates; labels and units are kept distinct by
        /// the paired sets.
        /// </summary>
        private List<double> _seriesValues = new List<double>();
        private List<string> _seriesLabels = new List<string>();
        private List<string> _seriesUnits = new List<string>();
        private HashSet<string> _labelSet = new HashSet<string>();
        private HashSet<string> _unitsSet = new HashSet<string>();

        public DataLegendSummaryColumn()
        {
            // Fixes the type to Summary; callers can still reassign ValueType afterwards.
            this.ValueType = DataLegendSeriesValueType.Summary;
        }

        /// <summary>
        /// Gets the collection of series values that were added for summarization.
        /// </summary>
        public double[] SeriesValues 
        {
            get 
            {
                // Returns a copy, so changing the array does not alter the collected values.
                return _seriesValues.ToArray();
            }
        }

        /// <summary>
        /// Adds a value to be summarized.
        /// </summary>
        /// <param name="value">The value to add to the summary.</param>
        public void AddValue(double value)
        {
            _seriesValues.Add(value);
        }

        /// <summary>
        /// adds a value to be summarized, while keeping track of the label.
        /// </summary>
        /// <param name="label">The string label for the value being kept track of.</param>
        public void AddLabel(string label)
        {
            // The set gives constant-time duplicate checks while the list keeps first-seen order;
            // a null label throws from HashSet? No, HashSet accepts one null, so null is kept
            // once.
            if(_labelSet.Contains(label) == false)
            {
                _labelSet.Add(label);
                _seriesLabels.Add(label);
            }
        }

        /// <summary>
        /// Adds a unit to be summarized, while keeping track of the label.
        /// </summary>
        /// <param name="units">The string label for the unit beign kept track of.</param>
        public void AddUnits(string units)
        {
            // Same dedupe as labels: each distinct unit string is kept once, in the order first
            // added.
            if (_unitsSet.Contains(units) == false)
            {
                _unitsSet.Add(units);
                _seriesUnits.Add(units);
            }
        }

        /// <summary>
        /// Gets the collection of series labels that were added for summarization.
        /// </summary>
        public string[] SeriesLabels
        {
            get
            {
                return _seriesLabels.ToArray();
            }
        }

        /// <summary>
        /// Gets the collection of units that were added for summarization.
        /// </summary>
        public string[] SeriesUnits
        {
            get
            {
                return _seriesUnits.ToArray();
            }
        }
    }
}
