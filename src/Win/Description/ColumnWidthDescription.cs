/*
 * Describes a column width through three values and registers that description with a
 * TypeDescriptionContext under "ColumnWidth". The metadata dictionary is built once per process
 * from three entries: a Boolean and two doubles. Each setter stores its value and then calls
 * MarkDirty with the property name, which matches the key in the dictionary. The module only
 * forwards to the metadata class.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnWidthDescriptionMetadata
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
    /// No base FillMetadata is called; the three entries below are the whole ColumnWidth metadata.
    /// </summary>
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {

      //Members of type 'ColumnWidthDescription'
      metadata["IsStarSized"] = "Boolean";
      metadata["Value"] = "Number:double";
      metadata["MinimumWidth"] = "Number:double";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnWidth", () => { return new ColumnWidthDescription(); });

      context.Register("ColumnWidth", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnWidthDescription : Description
  {
    /// <summary>
    /// Until a setter runs, these fields hold their defaults of false, 0.0 and 0.0, and MarkDirty
    /// has not been called for them.
    /// </summary>
    private bool _isStarSized;
    private double _value;
    private double _minimumWidth;
    /// <summary>
    /// Returns "ColumnWidth", the same string used when registering the factory and dictionary.
    /// </summary>
    public virtual string Type
    {
      get { return "ColumnWidth"; }
    }

    public ColumnWidthDescription()
    {
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("isStarSized")]
    public bool IsStarSized 
    { 
      get { return this._isStarSized; }
      set
      {
        this._isStarSized = value;
        this.MarkDirty("IsStarSized");
      }
    }
    /// <summary>
    /// The setter does not compare Value with MinimumWidth; both values are stored exactly as
    /// given.
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("value")]
    public double Value 
    { 
      get { return this._value; }
      set
      {
        this._value = value;
        this.MarkDirty("Value");
      }
    }
    [Infragistics.Portable.Runtime.ClientNameAttribute("minimumWidth")]
    public double MinimumWidth 
    { 
      get { return this._minimumWidth; }
      set
      {
        this._minimumWidth = value;
        this.MarkDirty("MinimumWidth");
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
    static private string __marshalByValueAlias = "ColumnWidth";
  }

  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnWidthDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      // Only this type is registered; ColumnWidth has no base metadata to pull in.
      ColumnWidthDescriptionMetadata.Register(context);
    }
  }
}
