/*
 * Describes a dropdown through ten settable values covering open state, placement, positioning and
 * scroll strategies, flip, distance, outside-click and select behavior, width matching and size.
 * It also holds a reference for its change event. Every setter stores its value and calls
 * MarkDirty with the property name, which is also the key in WebDropdownDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDropdownDescription: Description
{
public virtual string Type { get { return "WebDropdown"; } }
public WebDropdownDescription()
{
}

private bool _keepOpenOnSelect;
[ClientName("keepOpenOnSelect")]
public bool KeepOpenOnSelect { get { return _keepOpenOnSelect; } set { _keepOpenOnSelect = value; MarkDirty("KeepOpenOnSelect"); } }

private bool _open;
[ClientName("open")]
public bool Open { get { return _open; } set { _open = value; MarkDirty("Open"); } }

/// <summary>
/// The metadata lists twelve Placement names, for example BottomStart; the setter stores any string
/// without checking it.
/// </summary>
private string _placement;
[ClientName("placement")]
public string Placement { get { return _placement; } set { _placement = value; MarkDirty("Placement"); } }

private string _positionStrategy;
[ClientName("positionStrategy")]
public string PositionStrategy { get { return _positionStrategy; } set { _positionStrategy = value; MarkDirty("PositionStrategy"); } }

private string _scrollStrategy;
[ClientName("scrollStrategy")]
public string ScrollStrategy { get { return _scrollStrategy; } set { _scrollStrategy = value; MarkDirty("ScrollStrategy"); } }

private bool _flip;
[ClientName("flip")]
public bool Flip { get { return _flip; } set { _flip = value; MarkDirty("Flip"); } }

private double _distance;
[ClientName("distance")]
public double Distance { get { return _distance; } set { _distance = value; MarkDirty("Distance"); } }

private bool _keepOpenOnOutsideClick;
[ClientName("keepOpenOnOutsideClick")]
public bool KeepOpenOnOutsideClick { get { return _keepOpenOnOutsideClick; } set { _keepOpenOnOutsideClick = value; MarkDirty("KeepOpenOnOutsideClick"); } }

private bool _sameWidth;
[ClientName("sameWidth")]
public bool SameWidth { get { return _sameWidth; } set { _sameWidth = value; MarkDirty("SameWidth"); } }

/// <summary>
/// A string here, unlike the double Size of WebDocumentHostDescription; the metadata lists Large,
/// Small and Medium for it.
/// </summary>
private string _size;
[ClientName("size")]
public string Size { get { return _size; } set { _size = value; MarkDirty("Size"); } }

/// <summary>
/// Backs ChangeRef despite its name; the property is marked NativeProperty, and the metadata tags
/// it EventRef::change.
/// </summary>
private string _change;
[NativeProperty]
[ClientName("changeRef")]
public string ChangeRef { get { return _change; } set { _change = value; MarkDirty("ChangeRef"); } }

}
}
