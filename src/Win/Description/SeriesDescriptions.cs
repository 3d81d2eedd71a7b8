/*
 * Declares an abstract contour value resolver description and registers only its metadata, under
 * "ContourValueResolver". Because the class is abstract, Register does not add a factory; derived
 * descriptions supply their own. The dictionary is built once per process and has no entries.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public abstract class ContourValueResolverDescription : Description
  {
    public virtual string Type
    {
      get { return "ContourValueResolver"; }
    }

    /// <summary>
    /// Because the class is abstract, this constructor runs only as part of constructing a derived
    /// type.
    /// </summary>
    public ContourValueResolverDescription()
    {
    }
  }

  public class ContourValueResolverDescriptionMetadata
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
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // No RegisterDescriptionConstructor call precedes this, since an abstract type cannot be
      // created with new.
      context.Register("ContourValueResolver", _metadata);
    }
  }
}
