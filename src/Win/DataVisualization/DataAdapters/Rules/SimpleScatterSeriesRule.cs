/*
 * Proposes X/Y scatter series from numeric properties. Evaluate pairs properties named x or xvalue
 * with ones named y or yvalue by index. SeriesX and SeriesY hints replace this name-based
 * detection when both hint lists are non-empty and the same length. Any leftovers are then paired
 * in consecutive order. CreateScatterSeries builds each series and chooses point or line from the
 * row count and whether X is monotonic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Win.DataVisualization.DataAdapters.Rules
{
    /// <summary>
    /// A simple rule for binding to scatter series
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SimpleScatterSeriesRule : IDataSeriesAdapterRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleScatterSeriesRule"/> class.
        /// </summary>
        public SimpleScatterSeriesRule()
        {
            this.Priority = 9;

            // Above this row count the monotonic scan is skipped and points are suggested; the
            // same value limits how many rows the scan reads.
            this.MonotonicCheckAmount = 10000;
        }

        /// <summary>
        /// Gets or sets the rule priority.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// The amount of records to scan when verifying that a given field is a monotonic series.
        /// </summary>
        public int MonotonicCheckAmount { get; set; }

        /// <summary>
        /// Called when the rules are being evaluated
        /// </summary>
        /// <param name="context">the context</param>
        public void Evaluate(DataSeriesAdapterRunContext context)
        {
            string[] numericProps = context.Analyzer.GetAllNumericProperties();
            if (numericProps.Length == 0)
            {
                return;
            }

            var dataCount = context.GetCurrentDataSource().ActualCount;

            // A mutable copy, because GetXProps and GetYProps remove their matches from it; X
            // names are pulled out first.
            List<string> remainingProps = new List<string>();

            for (int i = 0; i < numericProps.Length; i++)
            {
                remainingProps.Add(numericProps[i]);
            }

            var xProps = this.GetXProps(remainingProps);

            var yProps = this.GetYProps(remainingProps);

            string[] xPathHints = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.SeriesX.ToString());
            string[] yPathHints = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.SeriesY.ToString());

            // Hints are used only when both lists are non-empty and equal in length; otherwise
            // names alone decide the pairs.
            if (xPathHints.Length != 0 && yPathHints.Length != 0 && xPathHints.Length == yPathHints.Length)
            {
                xProps.Clear();
                yProps.Clear();
                // Clearing the remaining properties means that, with hints, no unhinted property
                // is paired.
                remainingProps.Clear();
                for (int i = 0; i < xPathHints.Length; i++)
                {
                    xProps.Add(xPathHints[i]);
                    yProps.Add(yPathHints[i]);
                }
            }

            // Shared across the loops below, so the leftover loops resume where pairing stopped.
            int lastIndex = 0;

            // handle the x/y pairs first and let the rest be handled by the loop after
            for (lastIndex = 0; lastIndex < Math.Min(xProps.Count, yProps.Count); lastIndex++)
            {
                string titleString = context.Analyzer.GetTitleString(null, new[] { xProps[lastIndex], yProps[lastIndex] });
     
                this.CreateScatterSeries(context, xProps[lastIndex], yProps[lastIndex], titleString);
            }

            // At most one of these two loops adds anything, because after pairing lastIndex equals
            // the shorter list's count.
            for (; lastIndex < xProps.Count; lastIndex++)
            {
                remainingProps.Add(xProps[lastIndex]);
            }

            for (; lastIndex < yProps.Count; lastIndex++)
            {
                remainingProps.Add(yProps[lastIndex]);
            }

            // Pairs consecutively and drops an odd last one. For example, numeric A, x, B, y, C
            // give an x/y series and then A/B, and C is dropped.
            for (int i = 0; i < remainingProps.Count; i += 2)
            {
                if (i + 1 < remainingProps.Count)
                {
                    string titleString = context.Analyzer.GetTitleString(null, new[] { remainingProps[i], remainingProps[i + 1] });

                    this.CreateScatterSeries(context, remainingProps[i], remainingProps[i + 1], titleString);
                }
            }
        }

        private List<string> GetYProps(List<string> remainingProps)
        {
            var result = new List<string>();

            // After RemoveAt, i is stepped back so the element shifted into slot i is still
            // checked.
            for (int i = 0; i < remainingProps.Count; i++)
            {
                if (this.IsYProp(remainingProps[i]))
                {
                    result.Add(remainingProps[i]);
                    remainingProps.RemoveAt(i);
                    i--;
                }
            }

            return result;
        }

        private bool IsYProp(string v)
        {
            // Exact names only, compared in lower case under the current culture, so "Y" matches
            // but "y1" does not.
            if(string.Equals(v.ToLower(), "y") || 
                string.Equals(v.ToLower(), "yvalue"))
            {
                return true;
            }

            return false;
        }

        private List<string> GetXProps(List<string> remainingProps)
        {
            var result = new List<string>();

            for (int i = 0; i < remainingProps.Count; i++)
            {
                if (this.IsXProp(remainingProps[i]))
                {
                    result.Add(remainingProps[i]);
                    remainingProps.RemoveAt(i);
                    i--;
                }
            }

            return result;
        }

        private bool IsXProp(string v)
        {
            if (string.Equals(v.ToLower(), "x") || 
                string.Equals(v.ToLower(), "xvalue"))
            {
                return true;
            }

            return false;
        }

        private void CreateScatterSeries(DataSeriesAdapterRunContext context, string xValue, string yValue, string titleString)
        {
            DataSeries series = new DataSeries
            {
                Name = xValue + "_" + yValue,
            };

            if (titleString != null)
            {
                series.Title = titleString;
            }
            else
            {
                // Fallback title joins the two paths with " - " and then expands camel-cased
                // words.
                series.Title = xValue + " - " + yValue;
                series.Title = context.Analyzer.ExpandCamelCasedWords(series.Title);
            }

            DataSeriesMemberPathHint xHint = new DataSeriesMemberPathHint
            {
                Intent = DataSeriesIntent.SeriesX,
                Path = xValue
            };

            DataSeriesMemberPathHint yHint = new DataSeriesMemberPathHint
            {
                Intent = DataSeriesIntent.SeriesY,
                Path = yValue
            };

            series.AddMemberPathHint(xHint);

            series.AddMemberPathHint(yHint);

            var dataSource = context.GetCurrentDataSource();

            // With the default 10000, a 20000-row source gets ScatterPoint without a scan, and a
            // 500-row source with monotonic X gets ScatterLine.
            if (dataSource.ActualCount > this.MonotonicCheckAmount)
            {
                series.SuggestedSeries = DataSeriesType.ScatterPoint;
            }
            else if (!context.Analyzer.IsMonotonic(dataSource, xValue, this.MonotonicCheckAmount))
            {
                series.SuggestedSeries = DataSeriesType.ScatterPoint;
            }
            else
            {
                series.SuggestedSeries = DataSeriesType.ScatterLine;
            }
            
            // Both axes are numeric, unlike the category and price rules.
            series.SuggestedPrimaryAxis = DataSeriesAxisType.Linear;
            series.SuggestedSecondaryAxis = DataSeriesAxisType.Linear;

            context.AddDataSeries(series, this);
        }
    }
}
