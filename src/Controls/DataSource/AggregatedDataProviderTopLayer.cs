/*
 * Turns one top-level group and its layers into a single flat row, a Dictionary keyed by property
 * name. Flatten writes the group's Key and Value, then each top-level summary with a "_Drill"
 * entry holding the rows of every full layer. It then writes each summary of the other layers
 * under a name prefixed by that layer's values, with that layer's own rows as drill items. Naming
 * helpers read the four parallel summary lists by a shared index, so the lists must stay the same
 * length.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource
{
internal class AggregatedDataProviderTopLayer
{
    private string _key = "";
    private object _value = "";
    private List<AggregatedDataProviderLayerInfo> _layers = 
        new List<AggregatedDataProviderLayerInfo>();

    private List<string> _summaryKeys =
        new List<string>();
    private List<string> _summaryAlias =
        new List<string>();
    private List<object> _summaryValues =
        new List<object>();
    private List<DataSourceSummaryOperand> _summaryOperands =
        new List<DataSourceSummaryOperand>();

    public object CreateDynamicItem()
    {
        return new Dictionary<string, object>();
    }

    /// <summary>
    /// The cast accepts only items made by CreateDynamicItem, and a repeated name overwrites the
    /// earlier value.
    /// </summary>
    public void SetDynamicItemProperty(object item, string propertyName,
        object propertyValue)
    {
        Dictionary<string, object> dict = 
            (Dictionary<string, object>)item;

        dict[propertyName] = propertyValue;
    }

    public object Flatten(List<string> uniqueProps)
    {
        object ret = this.CreateDynamicItem();
        
        // The group key goes in first, so a summary whose name equals Key replaces it.
        this.SetDynamicItemProperty(ret, this.Key, this.Value);

        // Computed once, and the same array is stored under every top-level drill name.
        object[] rows = this.GetDrillItems();

        for (int i = 0; i < this.SummaryKeys.Count; i++)
        {
            string propName = this.GetKeyName(i);
            
            this.SetDynamicItemProperty(ret, propName, this.SummaryValues[i]);

            string drillName = this.GetDrillKeyName(i);

            this.SetDynamicItemProperty(ret, drillName,
                rows);
        }

        for (int e = 0; e < this.Layers.Count; e++)
        {
            AggregatedDataProviderLayerInfo currLayer =
                this.Layers[e];

            // Full layers are skipped here because their rows already feed the top-level drill
            // items.
            if (!currLayer.FullLayer)
            {
                object[] rows2 = this.GetLayerDrillItems(currLayer);

                if (currLayer.SummaryKeys != null &&
                    currLayer.SummaryKeys.Count > 0)
                {
                    for (int i = 0; i < currLayer.SummaryKeys.Count; i++)
                    {
                        string key = currLayer.SummaryKeys[i];
                        DataSourceSummaryOperand op =
                            currLayer.SummaryOperands[i];
                        object val = currLayer.SummaryValues[i];
                        string propName =
                            GetLayerKeyName(currLayer, key, op, i);
                        this.SetDynamicItemProperty(ret, propName, val);
                        string drillName =
                            this.GetLayerDrillKeyName(currLayer, key, op, i);

                        this.SetDynamicItemProperty(ret, drillName,
                            rows2);

                        // Only layer-level names are recorded, each once; top-level names are not
                        // added, and uniqueProps must not be null.
                        if (!uniqueProps.Contains(propName))
                        {
                            uniqueProps.Add(propName);
                        }
                    }
                }
            }
        }

        return ret;
    }

    private string GetLayerDrillKeyName(AggregatedDataProviderLayerInfo currLayer,
        string key, DataSourceSummaryOperand op, int i)
    {
        return GetLayerKeyName(currLayer, key, op, i) + "_Drill";
    }

    /// <summary>
    /// The prefix is the layer's values from index 1 on, nulls skipped, joined with no separator.
    /// E.g. LayerValues ["A", "East", 5], key "Sales", Sum and no alias give "East5SalesSum"; alias
    /// "Total" gives "East5Total".
    /// </summary>
    private string GetLayerKeyName(AggregatedDataProviderLayerInfo layer,
        string key, DataSourceSummaryOperand op, int i)
    {
        string layerStr = "";
        for (int e = 1; e < layer.LayerValues.Count; e++)
        {
            object lkeyo = layer.LayerValues[e];
            if (lkeyo != null)
            {
                layerStr += lkeyo.ToString(); 
            }
        }

        // when we have summary alias set, that means user have set
        // aliases for all summaries.
        if (layer.SummaryAlias[i] != null)
            return layerStr + layer.SummaryAlias[i];

        string key2 = key;
        string name = GetOpName(op);

        return layerStr + key2 + name;
    }

    private string GetDrillKeyName(int i)
    {
        return this.GetKeyName(i) + "_Drill";
    }

    /// <summary>
    /// An operand without a case returns the empty string, so the name falls back to the bare
    /// property key.
    /// </summary>
    private string GetOpName(DataSourceSummaryOperand op)
    {
        string name = "";
        switch (op)
        {
            case DataSourceSummaryOperand.Average:
                name = "Average";
                break;
            case DataSourceSummaryOperand.Count:
                name = "Count";
                break;
            case DataSourceSummaryOperand.Custom:
                name = "Custom";
                break;
            case DataSourceSummaryOperand.Max:
                name = "Max";
                break;
            case DataSourceSummaryOperand.Min:
                name = "Min";
                break;
            case DataSourceSummaryOperand.Sum:
                name = "Sum";
                break;
        }

        return name;
    }

    /// <summary>
    /// E.g. key "Sales" with Count and a null alias gives "SalesCount"; a non-null alias is used as
    /// is. SummaryAlias must hold an entry at i.
    /// </summary>
    private string GetKeyName(int i)
    {
        // when we have summary alias set, that means user have set
        // aliases for all summaries.
        if (this.SummaryAlias[i] != null)
            return this.SummaryAlias[i];

        string key = this.SummaryKeys[i];
        string name = this.GetOpName(this.SummaryOperands[i]);

        return key + name;
    }

    public string Key { get { return _key; } set { _key = value; } }
    public object Value { get { return _value; } set { _value = value; } }

    public List<AggregatedDataProviderLayerInfo> Layers { get { return _layers; } }

    /// <summary>
    /// Appends a Count summary under the group's own key, valued at the number of full-layer rows;
    /// it adds to SummaryKeys, SummaryOperands and SummaryValues but not SummaryAlias.
    /// </summary>
    private void GenerateCountSummary()
    {
        int cc = this.GetDrillItems().Length;

        this.SummaryKeys.Add(this.Key);
        this.SummaryOperands.Add(DataSourceSummaryOperand.Count);
        this.SummaryValues.Add(cc);
    }


    /// <summary>
    /// Concatenates the Rows of every full layer in Layers order; other layers add nothing, and an
    /// empty array comes back if none is full.
    /// </summary>
    private object[] GetDrillItems()
    {
        List<object> ret = new List<object>();

        for (int i = 0; i < this.Layers.Count; i++)
        {
            if (this.Layers[i].FullLayer)
            {
                for (int j = 0; j < this.Layers[i].Rows.Count; j++)
                {
                    ret.Add(this.Layers[i].Rows[j]);
                }
            }
        }
        return ret.ToArray();
    }

    /// <summary>
    /// Copies into a new array, so later edits to layer.Rows do not change drill items already
    /// stored in a flattened row.
    /// </summary>
    private object[] GetLayerDrillItems(AggregatedDataProviderLayerInfo layer)
    {
        List<object> ret = new List<object>();

        for (int j = 0; j < layer.Rows.Count; j++)
        {
            ret.Add(layer.Rows[j]);
        }
        
        return ret.ToArray();
    }

    /// <summary>
    /// Appends to all four lists together so an index stays aligned across them, as Flatten and the
    /// naming helpers require.
    /// </summary>
    public void PushSummary(string propertyName, String alias,
            DataSourceSummaryOperand operand, object value)
    {
        this.SummaryKeys.Add(propertyName);
        this.SummaryAlias.Add(alias);
        this.SummaryOperands.Add(operand);
        this.SummaryValues.Add(value);
    }

    public List<string> SummaryKeys { get { return _summaryKeys; } }
    public List<string> SummaryAlias { get { return _summaryAlias; } }
    public List<object> SummaryValues { get { return _summaryValues; } }
    public List<DataSourceSummaryOperand> SummaryOperands { get { return _summaryOperands; } }
}
}
