/*
 * Holds the summaries and source rows of one grouping layer as parallel lists. PushSummary appends
 * to all four summary lists at once, so a shared index names one summary's property, alias,
 * operand and value. LayerKeys, LayerValues and Rows can be replaced through setters. FullLayer is
 * true only when LayerKeys holds exactly one entry, and the top layer uses it to decide where a
 * layer's rows go.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource
{
internal class AggregatedDataProviderLayerInfo
{
    private List<string> _summaryKeys =
        new List<string>();
    private List<string> _summaryAlias =
        new List<string>();
    private List<object> _summaryValues =
        new List<object>();
    private List<DataSourceSummaryOperand> _summaryOperands =
        new List<DataSourceSummaryOperand>();

    private List<string> _layerKeys = new List<string>();
    private List<object> _layerValues = new List<object>();
    private List<object> _rows = new List<object>();

    /// <summary>
    /// Add summaries only through this method so the four lists stay the same length; adding
    /// through a getter's list breaks the shared index.
    /// </summary>
    public void PushSummary(string propertyName, String alias,
        DataSourceSummaryOperand operand, object value)
    {
        this.SummaryKeys.Add(propertyName);
        this.SummaryAlias.Add(alias);
        this.SummaryOperands.Add(operand);
        this.SummaryValues.Add(value);
    }

    public bool FullLayer
    {
        get
        {
            // A null list or one with two or more keys gives false.
            return this.LayerKeys != null && this.LayerKeys.Count == 1;
        }
    }

    public List<string> SummaryKeys { get { return _summaryKeys; } }
    public List<string> SummaryAlias { get { return _summaryAlias; } }
    public List<object> SummaryValues { get { return _summaryValues; } }
    public List<DataSourceSummaryOperand> SummaryOperands { get { return _summaryOperands; } }

    public List<string> LayerKeys { get { return _layerKeys; } set { _layerKeys = value; } }
    public List<object> LayerValues { get { return _layerValues; } set { _layerValues = value; } }
    public List<object> Rows { get { return _rows; } set { _rows = value; } }
}
}
