/*
 * Proposes open-high-low-close price series, with optional volume, date and label paths. Evaluate
 * gathers value paths for each role from intent hints. If any of the four price roles has no hint,
 * it falls back to numeric properties. Properties named for a role are matched first, ignoring
 * case, and the rest are dealt round-robin across the roles. Series i takes the i-th path of each
 * role list. A title read by reflection in GetDataSourceTitle is pushed as the parent title around
 * each AddDataSeries. GetTimeString and GetCategoryString supply the date and label paths shared
 * by every series.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;
using System.Reflection;

namespace Infragistics.Win.DataVisualization.DataAdapters.Rules
{                  
    /// <summary>
    /// A simple rule for binding to financial price series
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SimpleFinancialPriceSeriesRule : IDataSeriesAdapterRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleFinancialPriceSeriesRule"/> class.
        /// </summary>
        public SimpleFinancialPriceSeriesRule()
        {
            this.Priority = 10;

            this.DistinctCheckThreshold = 50000;
        }

        /// <summary>
        /// Gets or sets the rule priority.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// The amount of records to scan when verifying that a given field is distinct.
        /// </summary>
        public int DistinctCheckThreshold { get; set; }

        /// <summary>
        /// Removes each string in target from source; List.Remove drops only the first occurrence,
        /// so a duplicate entry in source stays.
        /// </summary>
        private void Except(List<string> source, List<string> target)
        {
            foreach (var str in target)
            {
                if (source.Contains(str))
                {
                    source.Remove(str);
                }
            }
        }

        /// <summary>
        /// Date path order: an AxisDateValue hint, then the first distinct date property within the
        /// threshold, then any date property. A null result means no date hint is added to the
        /// series.
        /// </summary>
        internal static string GetTimeString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
        {
            var axisDateValue = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisDateValue.ToString());
            if (axisDateValue.Length != 0)
            {
                return axisDateValue[0];
            }

            return context.Analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDateTimeProperty();
        }

        /// <summary>
        /// An AxisDateValue hint wins over an AxisLabelValue hint, and distinct dates are tried
        /// before distinct strings, so the label path can equal the date path.
        /// </summary>
        internal static string GetCategoryString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
        {
            var axisDateValue = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisDateValue.ToString());
            if (axisDateValue.Length != 0)
            {
                return axisDateValue[0];
            }
            var axisLabelValue = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisLabelValue.ToString());
            if (axisLabelValue.Length != 0)
            {
                return axisLabelValue[0];
            }

            return context.Analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDistinctStringProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDistinctMonotonicNumericProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstStringProperty();
        }

        /// <summary>
        /// Called when the rules are being evaluated
        /// </summary>
        /// <param name="context">the context</param>
        public void Evaluate(DataSeriesAdapterRunContext context)
        {
            string timeString = GetTimeString(context, this.DistinctCheckThreshold);

            string categoryString = GetCategoryString(context, this.DistinctCheckThreshold);

            // Copied into lists because the fallback below appends to them.
            var openProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.OpenSeriesValue.ToString()));
            var highProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.HighSeriesValue.ToString()));
            var lowProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.LowSeriesValue.ToString()));
            var closeProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.CloseSeriesValue.ToString()));
            var volProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.VolumeSeriesValue.ToString()));

            // Number of complete hinted price sets. A missing hint for any one of the four price
            // roles makes this 0, even when the others have hints; volume is not counted.
            int defaultCount = Math.Min(openProps.Count, Math.Min(highProps.Count, Math.Min(lowProps.Count, closeProps.Count)));

            if(defaultCount == 0)
            {
                // Only exact names match, compared in lower case, so a property such as
                // "OpenPrice" is left for the round-robin deal.
                var props = new List<string>(context.Analyzer.GetAllNumericProperties());

                foreach (var p in props)
                {
                    if (string.Equals(p.ToLower(), "open"))
                    {
                        openProps.Add(p);
                    }
                    else if (string.Equals(p.ToLower(), "high"))
                    {
                        highProps.Add(p);
                    }
                    else if (string.Equals(p.ToLower(), "low"))
                    {
                        lowProps.Add(p);
                    }
                    else if (string.Equals(p.ToLower(), "close"))
                    {
                        closeProps.Add(p);
                    }
                    else if (string.Equals(p.ToLower(), "volume"))
                    {
                        volProps.Add(p);
                    }
                }

                // Drops every path already assigned to a role, hinted or named, so only unclaimed
                // numeric properties remain to be dealt out.
                this.Except(props, openProps);
                this.Except(props, highProps);
                this.Except(props, lowProps);
                this.Except(props, closeProps);
                this.Except(props, volProps);

                // Volume paths are not in this total, although unclaimed properties are still
                // dealt to volume below.
                var propsCount = openProps.Count + highProps.Count + lowProps.Count + closeProps.Count + props.Count;

                if(propsCount == 0)
                {
                    return;
                }

                // One series per five properties, with at least one: 3 properties give 1 series,
                // 10 give 2 and 14 give 2.
                defaultCount = propsCount <= 4 ? 1 : (int)Math.Floor((double)propsCount / 5);

                // Dealt in order open, high, low, close, volume: with unclaimed P0..P9, open gets
                // P0 and P5, high gets P1 and P6, and volume gets P4 and P9.
                var all = new object[] { openProps, highProps, lowProps, closeProps, volProps };
                var i = 0;
                while(props.Count  > 0)
                {
                    ((List<string>)all[(i++) % all.Length]).Add(props[0]);
                    props.RemoveAt(0);
                }
            }

            // Null when the source has no title; the pushed parent titles are then just the
            // suffixes, or null for a single series.
            string title = GetDataSourceTitle(context.GetCurrentDataSource());

            for (int i = 0; i < defaultCount; i++)
            {
                // With more than one series, a 1-based suffix tells them apart, for example
                // "Prices1" and "Prices2". Popping after AddDataSeries keeps pushes and pops
                // balanced.
                context.PushParentTitle(defaultCount == 1 ? title : (title + (i + 1)));

                // A role list shorter than i + 1 gives a null path, and the hint below is still
                // added with that null path.
                string openProp = openProps.Count > i ? openProps[i] : null;
                string highProp = highProps.Count > i ? highProps[i] : null;
                string lowProp = lowProps.Count > i ? lowProps[i] : null;
                string closeProp = closeProps.Count > i ? closeProps[i] : null;

              

                // String.Join treats null entries as empty, so a missing role shows up as two
                // adjacent underscores in the name.
                DataSeries series = new DataSeries
                    {
                        Name = String.Join("_", new[] { openProp, highProp, lowProp, closeProp }),
                        Title = context.Analyzer.GetTitleString(null, new[] { openProp, highProp, lowProp, closeProp }),
                        SuggestedSeries = DataSeriesType.FinancialPrice,
                        SuggestedPrimaryAxis = DataSeriesAxisType.Category,
                        SuggestedSecondaryAxis = DataSeriesAxisType.Linear,
                    };

                series.AddMemberPathHint(new DataSeriesMemberPathHint()
                    {
                        Intent = DataSeriesIntent.OpenSeriesValue,
                        Path = openProp
                    });

                series.AddMemberPathHint(new DataSeriesMemberPathHint()
                    {
                        Intent = DataSeriesIntent.HighSeriesValue,
                        Path = highProp
                    });

                series.AddMemberPathHint(new DataSeriesMemberPathHint()
                    {
                        Intent = DataSeriesIntent.LowSeriesValue,
                        Path = lowProp
                    });

                series.AddMemberPathHint(new DataSeriesMemberPathHint()
                    {
                        Intent = DataSeriesIntent.CloseSeriesValue,
                        Path = closeProp
                    });

                // Unlike the price roles, the volume hint is added only when a volume path exists
                // for this index.
                if (volProps.Count > i)
                {
                    series.AddMemberPathHint(new DataSeriesMemberPathHint()
                        {
                            Intent = DataSeriesIntent.VolumeSeriesValue,
                            Path = volProps[i]
                        });
                }

                // Every series gets the same date and label paths, and the date hint is skipped
                // only when no date property was found.
                if (timeString != null)
                {
                    series.AddMemberPathHint(new DataSeriesMemberPathHint()
                        {
                            Intent = DataSeriesIntent.AxisDateValue,
                            Path = timeString
                        });
                }

                series.AddMemberPathHint(new DataSeriesMemberPathHint()
                    {
                        Intent = DataSeriesIntent.AxisLabelValue,
                        Path = categoryString
                    });

                context.AddDataSeries(series, this);

                context.PopParentTitle();
            }
        }

        /// <summary>
        /// Reads the title from the items source object itself, not from its items. A property
        /// whose IDataIntentAttribute intent is "Title" wins over a property named Title, and among
        /// several matches the last one in reflection order wins. Returns null when the provider,
        /// items source, matching property or value is missing.
        /// </summary>
        private string GetDataSourceTitle(IDataSourceLocalDataProvider provider)
        {
            object itemsSource = provider == null ? null : provider.ItemsSource;
            if (itemsSource == null)
            {
                return null;
            }

            var props = itemsSource.GetType().GetProperties();

            PropertyInfo hasIntentProp = null;
            PropertyInfo hasTitleProp = null;

            foreach (var prop in props)
            {
                if (prop.Name == "Title")
                {
                    hasTitleProp = prop;
                }
                // Inherited attributes are included, and only the first attribute returned is
                // checked.
                var attributes = prop.GetCustomAttributes(typeof(IDataIntentAttribute), true);
                var attribute = (attributes == null || attributes.Length == 0) ? null : attributes[0] as IDataIntentAttribute;

                if (attribute != null && attribute.Intent == "Title")
                {
                    hasIntentProp = prop;
                }
            }

            if (hasIntentProp == null)
            {
                hasIntentProp = hasTitleProp;
            }

            var result = hasIntentProp != null ? hasIntentProp.GetValue(itemsSource, null) : null;
            if (result == null)
            {
                return null;
            }

            return result.ToString();
        }
    }
}
