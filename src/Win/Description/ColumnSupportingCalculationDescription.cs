/*
 * Registers a member-less description named "ColumnSupportingCalculation" with a
 * TypeDescriptionContext, together with a factory that creates it. The dictionary is built once
 * but stays empty, so the context receives the type name and constructor with no member entries.
 * The description class exposes only its Type name and a default constructor.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnSupportingCalculationDescriptionMetadata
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

    /// <summary>
    /// Adds no entries, so the dictionary passed to context.Register has zero keys.
    /// </summary>
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnSupportingCalculation", () => { return new ColumnSupportingCalculationDescription(); });

      context.Register("ColumnSupportingCalculation", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnSupportingCalculationDescription : Description
  {
    /// <summary>
    /// Returns the same string used for both the factory and the metadata registration.
    /// </summary>
    public virtual string Type
    {
      get { return "ColumnSupportingCalculation"; }
    }

    public ColumnSupportingCalculationDescription()
    {
    }
  }
}
