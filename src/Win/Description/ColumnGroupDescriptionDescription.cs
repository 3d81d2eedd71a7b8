/*
 * Describes a column grouping as a set of plain properties and registers that description with a
 * TypeDescriptionContext. ColumnGroupDescriptionDescription extends the column sort description.
 * Each setter stores its value and then calls MarkDirty with the property's own name, which is
 * also its key in the metadata dictionary. The metadata class builds that dictionary once, with
 * the sort entries first, and registers it and a factory under "ColumnGroupDescription", the same
 * string that Type returns. The module registers the sort description before the group
 * description.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnGroupDescriptionDescriptionMetadata
  {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;

    /// <summary>
    /// The shared static dictionary is created and filled only while it is null, so later calls and
    /// other contexts reuse the same instance.
    /// </summary>
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      // If the context already reports this dictionary, the method returns before MarkSeen and
      // before FormatGroupTextEventArgs is registered.
      if (context.HasMetadata(_metadata))
      {
        return;
      }

      context.MarkSeen(_metadata);

      FormatGroupTextEventArgsDescriptionMetadata.Register(context);

    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
      // Sort entries are copied in first, so the dictionary holds Field, SortDirection and
      // SortDirection@names plus the six keys below, nine in all; writing an existing key through
      // the indexer would replace the inherited entry.
      ColumnSortDescriptionDescriptionMetadata.FillMetadata(metadata);

      //Members of type 'ColumnGroupDescriptionDescription'
      metadata["ValueFormat"] = "String";
      metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
      metadata["DisplayFormat"] = "String";
      metadata["DisplayFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
      metadata["DisplayName"] = "String";
      metadata["FormatTextRef"] = "EventRef::formatText";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // EnsureMetadata runs first so that _metadata is non-null when passed to context.Register;
      // the factory and dictionary are registered on every call, even when EnsureMetadata returned
      // early.
      context.RegisterDescriptionConstructor("ColumnGroupDescription", () => { return new ColumnGroupDescriptionDescription(); });

      context.Register("ColumnGroupDescription", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnGroupDescriptionDescription : ColumnSortDescriptionDescription
  {
    private string _valueFormat;
    private FormatSpecifierDescription[] _valueFormatSpecifiers;
    private string _displayFormat;
    private FormatSpecifierDescription[] _displayFormatSpecifiers;
    private string _displayName;
    /// <summary>
    /// Backs the FormatTextRef property, whose name and metadata key differ from this field's name.
    /// </summary>
    private string _formatText;
    /// <summary>
    /// Overrides the sort description's Type, so a group description reports
    /// "ColumnGroupDescription", matching the name used in Register.
    /// </summary>
    public override string Type
    {
      get { return "ColumnGroupDescription"; }
    }

    public ColumnGroupDescriptionDescription()
    {
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormat")]
    public string ValueFormat 
    { 
      get { return this._valueFormat; }
      set
      {
        this._valueFormat = value;
        this.MarkDirty("ValueFormat");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatSpecifiers")]
    public FormatSpecifierDescription[] ValueFormatSpecifiers 
    { 
      get { return this._valueFormatSpecifiers; }
      set
      {
        this._valueFormatSpecifiers = value;
        this.MarkDirty("ValueFormatSpecifiers");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("displayFormat")]
    public string DisplayFormat 
    { 
      get { return this._displayFormat; }
      set
      {
        this._displayFormat = value;
        this.MarkDirty("DisplayFormat");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("displayFormatSpecifiers")]
    public FormatSpecifierDescription[] DisplayFormatSpecifiers 
    { 
      get { return this._displayFormatSpecifiers; }
      set
      {
        this._displayFormatSpecifiers = value;
        this.MarkDirty("DisplayFormatSpecifiers");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("displayName")]
    public string DisplayName 
    { 
      get { return this._displayName; }
      set
      {
        this._displayName = value;
        this.MarkDirty("DisplayName");
      }
    }
    [Infragistics.Portable.Runtime.NativePropertyAttribute()]
    [Infragistics.Portable.Runtime.ClientNameAttribute("formatTextRef")]
    public string FormatTextRef 
    { 
      get { return this._formatText; }
      set
      {
        this._formatText = value;
        this.MarkDirty("FormatTextRef");
      }
    }
    /// <summary>
    /// Used by the marshaling layer to preserve the compatibility with older clients.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    static private bool __marshalByValue = true; 
    /// <summary>
    /// Used by the marshaling layer to preserve the compatibility with older clients.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]    
    static private string __marshalByValueAlias = "ColumnGroupDescription";
  }

  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnGroupDescriptionDescriptionModule
  {
    /// <summary>
    /// The sort description is registered before this type's metadata; the group's own dictionary
    /// already contains the sort entries through FillMetadata.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
      ColumnSortDescriptionDescriptionModule.Register(context);
      ColumnGroupDescriptionDescriptionMetadata.Register(context);
    }
  }
}
