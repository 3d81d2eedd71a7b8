/*
 * Describes a column sort as a field name and a direction, and registers that description with a
 * TypeDescriptionContext under "ColumnSortDescription". The metadata dictionary is built once per
 * process and holds three entries, including the list of direction names. Setters store the value
 * and then call MarkDirty with the property name. The column group description builds on this type
 * and copies its metadata entries.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnSortDescriptionDescriptionMetadata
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
    /// Calls no base FillMetadata, so these three entries are the full sort metadata;
    /// ColumnGroupDescriptionDescriptionMetadata copies them into its own dictionary.
    /// </summary>
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {

      //Members of type 'ColumnSortDescriptionDescription'
      metadata["Field"] = "String";
      metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
      // Two names separated by a semicolon; SortDirection is still a plain string, so the setter
      // accepts any value without checking it against this list.
      metadata["SortDirection@names"] = "Ascending;Descending";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnSortDescription", () => { return new ColumnSortDescriptionDescription(); });

      context.Register("ColumnSortDescription", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnSortDescriptionDescription : Description
  {
    private string _field;
    private string _sortDirection;
    /// <summary>
    /// Virtual so that derived descriptions can report their own name;
    /// ColumnGroupDescriptionDescription overrides it to return "ColumnGroupDescription".
    /// </summary>
    public virtual string Type
    {
      get { return "ColumnSortDescription"; }
    }

    public ColumnSortDescriptionDescription()
    {
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("field")]
    public string Field 
    { 
      get { return this._field; }
      set
      {
        this._field = value;
        this.MarkDirty("Field");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("sortDirection")]
    public string SortDirection 
    { 
      get { return this._sortDirection; }
      set
      {
        this._sortDirection = value;
        this.MarkDirty("SortDirection");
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
    static private string __marshalByValueAlias = "ColumnSortDescription";
  }

  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnSortDescriptionDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      // Registers the metadata and factory; ColumnGroupDescriptionDescriptionModule calls this
      // before registering the group description.
      ColumnSortDescriptionDescriptionMetadata.Register(context);
    }
  }
}
