/*
 * Registers a concrete legend description that adds no properties of its own, so its metadata is
 * exactly LegendBaseDescriptionMetadata's entries, registered under the name FinancialLegend.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class FinancialLegendDescription :
     LegendBaseDescription
  {
    public override string Type
    {
      get { return "FinancialLegend"; }
    }

    public FinancialLegendDescription()
    {
    }
  }

  public class FinancialLegendDescriptionMetadata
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

      // After marking this dictionary seen, it also registers the LegendBase metadata with the
      // same context. A context for which HasMetadata is already true skips that registration.
      context.MarkSeen(_metadata);
      LegendBaseDescriptionMetadata.Register(context);
    }
    #endregion

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      LegendBaseDescriptionMetadata.FillMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // A factory for new FinancialLegendDescription instances is registered before the metadata,
      // under the same name that Type returns.
      context.RegisterDescriptionConstructor("FinancialLegend",
        () => { return new FinancialLegendDescription(); });

      context.Register("FinancialLegend", _metadata);
    }

  }

}
