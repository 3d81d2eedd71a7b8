/*
 * Describes a concrete price series that adds trend line, display and legend label settings to the
 * financial series ones, and registers it with a TypeDescriptionContext. Each setter stores its
 * value and then calls MarkDirty with the property name, which is also that property's key in the
 * metadata dictionary. FinancialPriceSeriesDescriptionMetadata builds its static dictionary once
 * from FinancialSeriesDescriptionMetadata's entries plus its own. Register adds a constructor
 * lambda before the metadata. FinancialPriceSeriesDescriptionModule is a one-call entry point that
 * forwards to that Register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class FinancialPriceSeriesDescription :
     FinancialSeriesDescription
  {
    /// <summary>
    /// The trend line fields mirror those of FinancialIndicatorDescription. Because this class
    /// derives from FinancialSeriesDescription directly, it declares them again instead of
    /// inheriting them.
    /// </summary>
    string _trendLineType;
    string _trendLineBrush;
    string _actualTrendLineBrush;
    double _trendLineThickness;
    double[] _trendLineDashArray;
    int _trendLinePeriod;
    string _displayType;
    string _negativeOutline;
    string _lowMemberAsLegendLabel;
    string _highMemberAsLegendLabel;
    string _closeMemberAsLegendLabel;
    string _openMemberAsLegendLabel;
    string _lowMemberAsLegendUnit;
    string _highMemberAsLegendUnit;
    string _closeMemberAsLegendUnit;
    string _openMemberAsLegendUnit;

    public override string Type
    {
      get { return "FinancialPriceSeries"; }
    }

    public FinancialPriceSeriesDescription()
    {
    }

    [ClientName("trendLineType")]
    public string TrendLineType
    {
      get { return this._trendLineType; }
      // Assigns before calling MarkDirty, so MarkDirty runs with the new value already in place.
      // The string passed must match the metadata key exactly.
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

    /// <summary>
    /// Shares the name DisplayType with FinancialIndicatorDescription, but its metadata lists
    /// Candlestick and OHLC as the names rather than Line, Area and Column. Each type keeps its own
    /// static dictionary, so the two entries do not collide.
    /// </summary>
    [ClientName("displayType")]
    public string DisplayType
    {
      get { return this._displayType; }
      set
      {
        this._displayType = value;
        this.MarkDirty("DisplayType");
      }
    }

    [ClientName("negativeOutline")]
    public string NegativeOutline
    {
      get { return this._negativeOutline; }
      set
      {
        this._negativeOutline = value;
        this.MarkDirty("NegativeOutline");
      }
    }

    /// <summary>
    /// The four ...AsLegendLabel and four ...AsLegendUnit properties are plain strings, and each is
    /// declared as String in the metadata.
    /// </summary>
    [ClientName("lowMemberAsLegendLabel")]
    public string LowMemberAsLegendLabel
    {
      get { return this._lowMemberAsLegendLabel; }
      set
      {
        this._lowMemberAsLegendLabel = value;
        this.MarkDirty("LowMemberAsLegendLabel");
      }
    }

    [ClientName("highMemberAsLegendLabel")]
    public string HighMemberAsLegendLabel
    {
      get { return this._highMemberAsLegendLabel; }
      set
      {
        this._highMemberAsLegendLabel = value;
        this.MarkDirty("HighMemberAsLegendLabel");
      }
    }

    [ClientName("closeMemberAsLegendLabel")]
    public string CloseMemberAsLegendLabel
    {
      get { return this._closeMemberAsLegendLabel; }
      set
      {
        this._closeMemberAsLegendLabel = value;
        this.MarkDirty("CloseMemberAsLegendLabel");
      }
    }

    [ClientName("openMemberAsLegendLabel")]
    public string OpenMemberAsLegendLabel
    {
      get { return this._openMemberAsLegendLabel; }
      set
      {
        this._openMemberAsLegendLabel = value;
        this.MarkDirty("OpenMemberAsLegendLabel");
      }
    }

    [ClientName("lowMemberAsLegendUnit")]
    public string LowMemberAsLegendUnit
    {
      get { return this._lowMemberAsLegendUnit; }
      set
      {
        this._lowMemberAsLegendUnit = value;
        this.MarkDirty("LowMemberAsLegendUnit");
      }
    }

    [ClientName("highMemberAsLegendUnit")]
    public string HighMemberAsLegendUnit
    {
      get { return this._highMemberAsLegendUnit; }
      set
      {
        this._highMemberAsLegendUnit = value;
        this.MarkDirty("HighMemberAsLegendUnit");
      }
    }

    [ClientName("closeMemberAsLegendUnit")]
    public string CloseMemberAsLegendUnit
    {
      get { return this._closeMemberAsLegendUnit; }
      set
      {
        this._closeMemberAsLegendUnit = value;
        this.MarkDirty("CloseMemberAsLegendUnit");
      }
    }

    [ClientName("openMemberAsLegendUnit")]
    public string OpenMemberAsLegendUnit
    {
      get { return this._openMemberAsLegendUnit; }
      set
      {
        this._openMemberAsLegendUnit = value;
        this.MarkDirty("OpenMemberAsLegendUnit");
      }
    }
  }

  public class FinancialPriceSeriesDescriptionMetadata
  {
    #region Infrastructure

    static Dictionary<string, string> _metadata;
    /// <summary>
    /// The null check fills _metadata once, on the first call. Every later call, for any context,
    /// reuses the same dictionary instance, and MarkSeen is reached only when HasMetadata returns
    /// false for that context.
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
      // Filling the base entries first means that a key below replaces any inherited value with
      // the same name.
      FinancialSeriesDescriptionMetadata.FillMetadata(metadata);

      metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
      // Fourteen semicolon-separated names, stored under the property name plus the @names suffix,
      // the same layout the other enumerated keys use.
      metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
      metadata["TrendLineBrush"] = "Brush";
      metadata["ActualTrendLineBrush"] = "Brush";
      metadata["TrendLineThickness"] = "Number:double";
      metadata["TrendLineDashArray"] = "DoubleCollection:double";
      metadata["TrendLinePeriod"] = "Number:int";
      metadata["DisplayType"] = "ExportedType:string:PriceDisplayType";
      metadata["DisplayType@names"] = "Candlestick;OHLC";
      // NegativeOutline is declared as Brush, like the trend line brushes, although the property
      // itself holds a string.
      metadata["NegativeOutline"] = "Brush";
      metadata["LowMemberAsLegendLabel"] = "String";
      metadata["HighMemberAsLegendLabel"] = "String";
      metadata["CloseMemberAsLegendLabel"] = "String";
      metadata["OpenMemberAsLegendLabel"] = "String";
      metadata["LowMemberAsLegendUnit"] = "String";
      metadata["HighMemberAsLegendUnit"] = "String";
      metadata["CloseMemberAsLegendUnit"] = "String";
      metadata["OpenMemberAsLegendUnit"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // The registered lambda returns a new FinancialPriceSeriesDescription on each call. It is
      // registered before the metadata, under the same name that Type returns.
      context.RegisterDescriptionConstructor("FinancialPriceSeries",
        () => { return new FinancialPriceSeriesDescription(); });

      context.Register("FinancialPriceSeries", _metadata);
    }

  }

  [DontObfuscate]
  public class FinancialPriceSeriesDescriptionModule
  {
    /// <summary>
    /// Forwards to the metadata class's Register, which sets up both the constructor and the
    /// metadata under FinancialPriceSeries.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
      FinancialPriceSeriesDescriptionMetadata.Register(context);
    }
  }

}
