/*
 * Proposes one category-axis series for each value property, and all of them share a single label
 * path. Evaluate gets the label path from GetCategoryString. It takes value paths from
 * PrimarySeriesValue hints, or from every numeric property when there are no hints. It gives each
 * series it builds to the context, with this rule as the source. The row count sets the series
 * type, and FallbackTypeIfUnsupported changes that type only when the context rejects it.
 */
using System.Windows;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters.Rules
{
    /// <summary>
    /// A simple rule for binding to Categroy and Column series
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SimpleCategorySeriesRule : IDataSeriesAdapterRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleCategorySeriesRule"/> class.
        /// </summary>
        public SimpleCategorySeriesRule()
        {
            this.Priority = 10;

            this.DistinctCheckThreshold = 50000;

            // Row count at or below which columns are suggested: with 30, a 30-row source gets
            // Column and a 31-row source gets Line.
            this.UseColumnThreshold = 30;
        }

        /// <summary>
        /// Gets or sets the rule priority.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// The amount of ticks to which it is admissable to draw columns in a chart.
        /// </summary>
        public int UseColumnThreshold { get; set; }

        /// <summary>
        /// The amount of records to scan when verifying that a given field is distinct.
        /// </summary>
        public int DistinctCheckThreshold { get; set; }

        /// <summary>
        /// Label path preference: an AxisLabelValue hint first. Next comes the first distinct
        /// string, distinct date or distinct monotonic numeric property, each check limited by
        /// distinctCheckThreshold. Last comes any string property, with no distinctness check. If
        /// every step yields null, the result is null.
        /// </summary>
        internal static string GetCategoryString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
        {
            var axisLabelValue = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisLabelValue.ToString());
            if (axisLabelValue.Length != 0)
                return axisLabelValue[0];

            return context.Analyzer.GetFirstDistinctStringProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDistinctMonotonicNumericProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstStringProperty();
        }

        /// <summary>
        /// Called when the rules are being evaluated
        /// </summary>
        /// <param name="context">the context</param>
        public void Evaluate(DataSeriesAdapterRunContext context)
        {
  
            // Computed once, so every series built below shares the same label path.
            string catString = GetCategoryString(context, this.DistinctCheckThreshold);

            string[] frontProperties = null;

            // Hints take precedence: when any exist, numeric properties are not consulted at all.
            string[] pvPaths = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.PrimarySeriesValue.ToString());
            if (pvPaths.Length != 0)
            {
                frontProperties = pvPaths;
            }

            if (frontProperties == null)
            {
                // no hint properties provided so give us a set we can bind
                frontProperties = context.Analyzer.GetAllNumericProperties();
            }

            // With neither hints nor numeric properties, the rule adds no series.
            if (frontProperties == null || frontProperties.Length == 0)
            {
                return;
            }

            var dataCount = context.GetCurrentDataSource().ActualCount;

            for (int i = 0; i < frontProperties.Length; i++)
            {
                // The label path is not plotted as a value while other value paths exist; if it is
                // the only one, it is still charted against itself.
                if (frontProperties[i] == catString && frontProperties.Length > 1)
                {
                    continue;
                }

                var titleStr = context.Analyzer.GetTitleString(null, new[] { frontProperties[i] });

                DataSeries series = new DataSeries();

                DataSeriesMemberPathHint hPValue = new DataSeriesMemberPathHint();
                hPValue.Intent = DataSeriesIntent.PrimarySeriesValue;
                hPValue.Path = frontProperties[i];

                DataSeriesMemberPathHint hLabelValue = new DataSeriesMemberPathHint();
                hLabelValue.Intent = DataSeriesIntent.AxisLabelValue;
                hLabelValue.Path = catString;

                series.AddMemberPathHint(hPValue);
                series.AddMemberPathHint(hLabelValue);

                // The count is the whole data source, not the number of value properties, so every
                // series from one run gets the same first choice.
                if (dataCount > this.UseColumnThreshold)
                {
                    series.SuggestedSeries = DataSeriesType.Line;
                }
                else
                {
                    series.SuggestedSeries = DataSeriesType.Column;
                }

                // Runs after the row-count choice, so that choice is kept whenever the context
                // accepts it.
                FallbackTypeIfUnsupported(series, context);
                series.SuggestedPrimaryAxis = DataSeriesAxisType.Category;
                series.SuggestedSecondaryAxis = DataSeriesAxisType.Linear;
                series.Name = frontProperties[i];

                // Without an analyzer title, the title is the property path with its camel-cased
                // words expanded.
                if (null != titleStr)
                    series.Title = titleStr;
                else
                {
                    series.Title = frontProperties[i];
                    series.Title = context.Analyzer.ExpandCamelCasedWords(series.Title);
                }

                context.AddDataSeries(series, this);
            }
        }

        private void FallbackTypeIfUnsupported(DataSeries series, DataSeriesAdapterRunContext context)
        {
            // Tries the alternatives in a fixed order and stops at the first one the context
            // accepts; if none is accepted, the series ends up as Line.
            if (!context.HasValidType(series))
            {
                series.SuggestedSeries = DataSeriesType.Line;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Column;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Area;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Spline;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.SplineArea;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.StepLine;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.StepArea;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Point;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Waterfall;
                if (context.HasValidType(series))
                {
                    return;
                }
                series.SuggestedSeries = DataSeriesType.Line;
            }
        }
    }

}
