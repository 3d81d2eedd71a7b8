/*
 * Describes a column series and registers that description with a TypeDescriptionContext under
 * "ColumnSeries". ColumnSeriesDescription adds two corner radii and a consolidated-position name
 * to the horizontal anchored category series description. Each setter stores its value and then
 * calls MarkDirty with the property name. The metadata class fills one static dictionary with the
 * base series entries followed by four of its own, and registers it along with a factory that
 * creates the description.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnSeriesDescriptionMetadata
  {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;

    /// <summary>
    /// Unlike some sibling metadata classes, this one registers no other types with the context; it
    /// only fills the dictionary and marks it seen.
    /// </summary>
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
      // Base series entries go in first, so the ColumnSeries dictionary also describes the
      // inherited members.
      HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);

      //Members of type 'ColumnSeriesDescription'
      metadata["RadiusX"] = "Number:double";
      metadata["RadiusY"] = "Number:double";
      metadata["ConsolidatedColumnVerticalPosition"] = "ExportedType:string:ConsolidatedItemsPosition";
      // The "@names" entry lists the allowed names separated by semicolons, five here; the
      // property itself stores the chosen name as a plain string.
      metadata["ConsolidatedColumnVerticalPosition@names"] = "Minimum;Maximum;Median;RelativeMinimum;RelativeMaximum";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnSeries", () => { return new ColumnSeriesDescription(); });

      context.Register("ColumnSeries", _metadata);
    }
  }

  [Infragistics.Portable.Runtime.DontHideAttribute]
  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnSeriesDescription : HorizontalAnchoredCategorySeriesDescription
  {
    /// <summary>
    /// Doubles default to 0.0 until a setter runs, and MarkDirty is only called from a setter.
    /// </summary>
    private double _radiusX;
    private double _radiusY;
    private string _consolidatedColumnVerticalPosition;
    /// <summary>
    /// Overrides the base series' Type so the description reports "ColumnSeries", the same key used
    /// in Register.
    /// </summary>
    public override string Type
    {
      get { return "ColumnSeries"; }
    }

    public ColumnSeriesDescription()
    {
    }
    /// <summary>
    /// Gets or sets the X value of the corner radius for the bevel 
    /// to draw the corners of the items. 
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("radiusX")]
    public double RadiusX 
    { 
      get { return this._radiusX; }
      set
      {
        this._radiusX = value;
        this.MarkDirty("RadiusX");
      }
    }
    /// <summary>
    /// Gets or sets the Y value of the corner radius for the bevel 
    /// to draw the corners of the items. 
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("radiusY")]
    public double RadiusY 
    { 
      get { return this._radiusY; }
      set
      {
        this._radiusY = value;
        this.MarkDirty("RadiusY");
      }
    }
    /// <summary>
    /// Gets or sets the ConsolidatedColumnVerticalPosition attribute.
    /// </summary>
    [Infragistics.Portable.Runtime.ClientNameAttribute("consolidatedColumnVerticalPosition")]
    public string ConsolidatedColumnVerticalPosition 
    { 
      get { return this._consolidatedColumnVerticalPosition; }
      set
      {
        this._consolidatedColumnVerticalPosition = value;
        this.MarkDirty("ConsolidatedColumnVerticalPosition");
      }
    }
  }

  [Infragistics.Portable.Runtime.DontObfuscateAttribute]
  public class ColumnSeriesDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      // Only this type's metadata is registered here; the base series members reach the context
      // through FillMetadata, not through a separate registration.
      ColumnSeriesDescriptionMetadata.Register(context);
    }
  }
}
