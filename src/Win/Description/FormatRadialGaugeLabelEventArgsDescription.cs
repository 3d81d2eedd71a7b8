/*
 * Registers a description with no properties for the radial gauge label formatting event args: a
 * constructor lambda and an empty metadata dictionary, both under FormatRadialGaugeLabelEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class FormatRadialGaugeLabelEventArgsDescription :
     Description
  {
    /// <summary>
    /// Virtual rather than override. It returns the name that Register uses, so renaming requires
    /// changing both together.
    /// </summary>
    public virtual string Type
    {
      get { return "FormatRadialGaugeLabelEventArgs"; }
    }

    public FormatRadialGaugeLabelEventArgsDescription()
    {
    }
  }

  public class FormatRadialGaugeLabelEventArgsDescriptionMetadata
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

    /// <summary>
    /// The body is empty: no keys and no base entries. The static dictionary is therefore non-null
    /// but holds nothing, and the null check keeps it from being rebuilt.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("FormatRadialGaugeLabelEventArgs",
        () => { return new FormatRadialGaugeLabelEventArgsDescription(); });

      context.Register("FormatRadialGaugeLabelEventArgs", _metadata);
    }

  }

}
