/*
 * Describes a concrete force index indicator that adds an integer Period to the strategy-based
 * indicator settings. It registers a constructor and metadata for the type under
 * ForceIndexIndicator. The metadata copies StrategyBasedIndicatorDescriptionMetadata's entries and
 * adds Period.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class ForceIndexIndicatorDescription :
     StrategyBasedIndicatorDescription
  {
    /// <summary>
    /// Holds 0 until Period is set.
    /// </summary>
    int _period;

    public override string Type
    {
      get { return "ForceIndexIndicator"; }
    }

    public ForceIndexIndicatorDescription()
    {
    }

    [ClientName("period")]
    public int Period
    {
      get { return this._period; }
      // Stores any int, including zero or negative values, then calls MarkDirty with "Period".
      set
      {
        this._period = value;
        this.MarkDirty("Period");
      }
    }
  }

  public class ForceIndexIndicatorDescriptionMetadata
  {
    #region Infrastructure

    static Dictionary<string, string> _metadata;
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
      StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

      metadata["Period"] = "Number:int";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // The constructor is registered before the metadata, and both are keyed by the string that
      // Type returns.
      context.RegisterDescriptionConstructor("ForceIndexIndicator",
        () => { return new ForceIndexIndicatorDescription(); });

      context.Register("ForceIndexIndicator", _metadata);
    }

  }

  [DontObfuscate]
  public class ForceIndexIndicatorDescriptionModule
  {
    /// <summary>
    /// A single entry point that forwards to the metadata class's Register.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
      ForceIndexIndicatorDescriptionMetadata.Register(context);
    }
  }

}
