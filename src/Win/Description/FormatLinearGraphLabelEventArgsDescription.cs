/*
 * Registers an event-args description that has no properties: a constructor and an empty metadata
 * dictionary, both under FormatLinearGraphLabelEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class FormatLinearGraphLabelEventArgsDescription :
     Description
  {
    public virtual string Type
    {
      get { return "FormatLinearGraphLabelEventArgs"; }
    }

    public FormatLinearGraphLabelEventArgsDescription()
    {
    }
  }

  public class FormatLinearGraphLabelEventArgsDescriptionMetadata
  {
    #region Infrastructure

    static Dictionary<string, string> _metadata;
    static void EnsureMetadata(TypeDescriptionContext context)
    {
      // The build is guarded by a null check, not a count, so the empty dictionary is created once
      // and reused rather than rebuilt on each call.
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
    /// Adds nothing and calls no base FillMetadata, so the registered dictionary stays empty.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("FormatLinearGraphLabelEventArgs",
        () => { return new FormatLinearGraphLabelEventArgsDescription(); });

      context.Register("FormatLinearGraphLabelEventArgs", _metadata);
    }

  }

}
