/*
 * Describes a commodity channel index indicator and registers that description with a
 * TypeDescriptionContext under "CommodityChannelIndexIndicator". The dictionary starts with the
 * strategy-based indicator entries and adds one integer Period entry. The description class
 * extends StrategyBasedIndicatorDescription, overrides Type to return the registered name, and
 * marks Period dirty whenever it is set.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class CommodityChannelIndexIndicatorDescriptionMetadata
  {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
      {
        return;
      }

      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
      // Inherited indicator entries are copied in first, so the dictionary also covers the members
      // of the base description.
      StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

      //Members of type 'CommodityChannelIndexIndicatorDescription'
      metadata["Period"] = "Number:int";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("CommodityChannelIndexIndicator", () => { return new CommodityChannelIndexIndicatorDescription(); });

      context.Register("CommodityChannelIndexIndicator", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class CommodityChannelIndexIndicatorDescription : StrategyBasedIndicatorDescription
  {
    /// <summary>
    /// Declared as an int, matching the "Number:int" metadata entry; it defaults to 0.
    /// </summary>
    private int _period;
    /// <summary>
    /// Overrides the base indicator's Type with the same key used in Register.
    /// </summary>
    public override string Type
    {
      get { return "CommodityChannelIndexIndicator"; }
    }

    public CommodityChannelIndexIndicatorDescription()
    {
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("period")]
    public int Period 
    { 
      get { return this._period; }
      set
      {
        this._period = value;
        // The value is stored without a range check, so zero or negative periods are kept as
        // given.
        this.MarkDirty("Period");
      }
    }
  }

  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class CommodityChannelIndexIndicatorDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      CommodityChannelIndexIndicatorDescriptionMetadata.Register(context);
    }
  }
}
