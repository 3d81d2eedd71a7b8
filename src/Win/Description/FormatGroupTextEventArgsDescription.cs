/*
 * Describes the event arguments for formatting group text as four string properties and registers
 * them with a TypeDescriptionContext under FormatGroupTextEventArgs. Each setter assigns its field
 * and then calls MarkDirty with its property name, which is the matching metadata key.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public class FormatGroupTextEventArgsDescription :
     Description
  {
    string _groupName;
    string _groupValueRef;
    string _formattedValue;
    string _formattedText;

    /// <summary>
    /// Declared virtual rather than override. It returns the same string that is used as the
    /// registration key below.
    /// </summary>
    public virtual string Type
    {
      get { return "FormatGroupTextEventArgs"; }
    }

    public FormatGroupTextEventArgsDescription()
    {
    }

    [ClientName("groupName")]
    public string GroupName
    {
      get { return this._groupName; }
      set
      {
        this._groupName = value;
        this.MarkDirty("GroupName");
      }
    }

    [ClientName("groupValueRef")]
    public string GroupValueRef
    {
      // GroupValueRef is a string here, but the metadata declares it as a DataRef with a
      // parenthesised prefix.
      get { return this._groupValueRef; }
      set
      {
        this._groupValueRef = value;
        this.MarkDirty("GroupValueRef");
      }
    }

    [ClientName("formattedValue")]
    public string FormattedValue
    {
      get { return this._formattedValue; }
      set
      {
        this._formattedValue = value;
        this.MarkDirty("FormattedValue");
      }
    }

    [ClientName("formattedText")]
    public string FormattedText
    {
      get { return this._formattedText; }
      set
      {
        this._formattedText = value;
        this.MarkDirty("FormattedText");
      }
    }
  }

  public class FormatGroupTextEventArgsDescriptionMetadata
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
    /// Unlike the series metadata classes, this calls no base FillMetadata, so the dictionary holds
    /// only these four keys.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["GroupName"] = "String";
      metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
      metadata["FormattedValue"] = "String";
      metadata["FormattedText"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // A factory that returns a new instance is registered before the metadata, so both exist
      // under the same name.
      context.RegisterDescriptionConstructor("FormatGroupTextEventArgs",
        () => { return new FormatGroupTextEventArgsDescription(); });

      context.Register("FormatGroupTextEventArgs", _metadata);
    }

  }

}
