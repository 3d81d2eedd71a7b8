/*
 * Describes the settings shared by financial indicator series as plain values that can be set by
 * property name. Each setter stores its value and then calls MarkDirty with the property's own
 * name, which is the same string FinancialIndicatorDescriptionMetadata uses as that property's
 * key. The metadata class builds one static dictionary on first use, starting from
 * FinancialSeriesDescriptionMetadata's entries and adding its own. Register then hands that
 * dictionary to a TypeDescriptionContext under the name that Type returns.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public abstract class FinancialIndicatorDescription :
     FinancialSeriesDescription
  {
    string _displayType;
    int _ignoreFirst;
    string _trendLineType;
    string _trendLineBrush;
    string _actualTrendLineBrush;
    double _trendLineThickness;
    double[] _trendLineDashArray;
    int _trendLinePeriod;

    /// <summary>
    /// Returns the string that FinancialIndicatorDescriptionMetadata.Register uses as its
    /// registration key, so renaming one without the other splits them.
    /// </summary>
    public override string Type
    {
      get { return "FinancialIndicator"; }
    }

    public FinancialIndicatorDescription()
    {
    }

    [ClientName("displayType")]
    public string DisplayType
    {
      get { return this._displayType; }
      // Every setter in this class follows the same order: assign the field, then call MarkDirty
      // with the property name, so the field already holds the new value when MarkDirty runs.
      set
      {
        this._displayType = value;
        this.MarkDirty("DisplayType");
      }
    }

    [ClientName("ignoreFirst")]
    public int IgnoreFirst
    {
      get { return this._ignoreFirst; }
      set
      {
        this._ignoreFirst = value;
        this.MarkDirty("IgnoreFirst");
      }
    }

    [ClientName("trendLineType")]
    public string TrendLineType
    {
      get { return this._trendLineType; }
      set
      {
        this._trendLineType = value;
        this.MarkDirty("TrendLineType");
      }
    }

    [ClientName("trendLineBrush")]
    public string TrendLineBrush
    {
      get { return this._trendLineBrush; }
      set
      {
        this._trendLineBrush = value;
        this.MarkDirty("TrendLineBrush");
      }
    }

    [ClientName("actualTrendLineBrush")]
    public string ActualTrendLineBrush
    {
      get { return this._actualTrendLineBrush; }
      set
      {
        this._actualTrendLineBrush = value;
        this.MarkDirty("ActualTrendLineBrush");
      }
    }

    [ClientName("trendLineThickness")]
    public double TrendLineThickness
    {
      get { return this._trendLineThickness; }
      set
      {
        this._trendLineThickness = value;
        this.MarkDirty("TrendLineThickness");
      }
    }

    [ClientName("trendLineDashArray")]
    public double[] TrendLineDashArray
    {
      get { return this._trendLineDashArray; }
      set
      {
        this._trendLineDashArray = value;
        this.MarkDirty("TrendLineDashArray");
      }
    }

    [ClientName("trendLinePeriod")]
    public int TrendLinePeriod
    {
      get { return this._trendLinePeriod; }
      set
      {
        this._trendLinePeriod = value;
        this.MarkDirty("TrendLinePeriod");
      }
    }
  }

  public class FinancialIndicatorDescriptionMetadata
  {
    #region Infrastructure

    static Dictionary<string, string> _metadata;
    /// <summary>
    /// The dictionary is built only while _metadata is null, and later calls reuse it. If
    /// HasMetadata is true for this context, the method returns early; otherwise MarkSeen records
    /// the dictionary. No further registrations follow.
    /// </summary>
    static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
    }
    #endregion

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // Base entries go in first, so any key assigned below with the same name replaces the
      // inherited value. Only FillMetadata is called here, not
      // FinancialSeriesDescriptionMetadata.Register, so that class's event-args registrations do
      // not run on this path.
      FinancialSeriesDescriptionMetadata.FillMetadata(metadata);

      metadata["DisplayType"] = "ExportedType:string:IndicatorDisplayType";
      metadata["DisplayType@names"] = "Line;Area;Column";
      metadata["IgnoreFirst"] = "Number:int";
      metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
      metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
      metadata["TrendLineBrush"] = "Brush";
      metadata["ActualTrendLineBrush"] = "Brush";
      metadata["TrendLineThickness"] = "Number:double";
      metadata["TrendLineDashArray"] = "DoubleCollection:double";
      metadata["TrendLinePeriod"] = "Number:int";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // Only metadata is registered here; the class is abstract, so no constructor is registered
      // for FinancialIndicator.
      context.Register("FinancialIndicator", _metadata);
    }

  }

}
