/*
 * Describes the abstract financial overlay series, which adds only IgnoreFirst to the inherited
 * financial series settings. Its metadata class copies FinancialSeriesDescriptionMetadata's
 * entries and adds that one key.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public abstract class FinancialOverlayDescription :
     FinancialSeriesDescription
  {
    int _ignoreFirst;

    public override string Type
    {
      get { return "FinancialOverlay"; }
    }

    public FinancialOverlayDescription()
    {
    }

    [ClientName("ignoreFirst")]
    public int IgnoreFirst
    {
      get { return this._ignoreFirst; }
      // Stores any int, then calls MarkDirty with "IgnoreFirst", which matches the metadata key.
      set
      {
        this._ignoreFirst = value;
        this.MarkDirty("IgnoreFirst");
      }
    }
  }

  public class FinancialOverlayDescriptionMetadata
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
      FinancialSeriesDescriptionMetadata.FillMetadata(metadata);

      // The inherited entries are filled first, so this key would replace an inherited one with
      // the same name.
      metadata["IgnoreFirst"] = "Number:int";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // The type is abstract, so it gets no registered constructor; only its metadata is
      // registered under FinancialOverlay.
      context.Register("FinancialOverlay", _metadata);
    }

  }

}
