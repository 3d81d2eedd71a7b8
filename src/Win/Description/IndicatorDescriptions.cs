/*
 * Describes a setter that applies a value to a named property of a named column, and registers
 * that description with a TypeDescriptionContext under "ColumnPropertySetter". The metadata
 * dictionary is filled once with three entries, and Register adds a factory for the description
 * class. This file defines no module class, so Register on the metadata class is the only entry
 * point shown here.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnPropertySetterDescriptionMetadata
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
    /// No base FillMetadata is called; these three keys make up the whole ColumnPropertySetter
    /// dictionary.
    /// </summary>
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {

      //Members of type 'ColumnPropertySetterDescription'
      metadata["ColumnName"] = "String";
      metadata["PropertyName"] = "String";
      // ValueRef is typed differently from the two plain string entries, although the property
      // itself stores it as a string.
      metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnPropertySetter", () => { return new ColumnPropertySetterDescription(); });

      context.Register("ColumnPropertySetter", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnPropertySetterDescription : Description
  {
    /// <summary>
    /// Each field backs the property with the matching name and stays null until its setter runs.
    /// </summary>
    private string _columnName;
    private string _propertyName;
    private string _valueRef;
    /// <summary>
    /// Returns "ColumnPropertySetter", the same name used for the factory and the metadata.
    /// </summary>
    public virtual string Type
    {
      get { return "ColumnPropertySetter"; }
    }

    public ColumnPropertySetterDescription()
    {
    }
    /// <summary>
    /// The name of the column to which the values will be applied.
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("columnName")]
    public string ColumnName 
    { 
      get { return this._columnName; }
      set
      {
        this._columnName = value;
        this.MarkDirty("ColumnName");
      }
    }
    /// <summary>
    /// The name of the property that should be set on the data item.
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("propertyName")]
    public string PropertyName 
    { 
      get { return this._propertyName; }
      set
      {
        this._propertyName = value;
        this.MarkDirty("PropertyName");
      }
    }
    /// <summary>
    /// A reference of the data to bind to the value of the property.
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("valueRef")]
    public string ValueRef 
    { 
      get { return this._valueRef; }
      set
      {
        this._valueRef = value;
        this.MarkDirty("ValueRef");
      }
    }
  }
}
