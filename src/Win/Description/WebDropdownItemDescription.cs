/*
 * Describes one dropdown item by a string value and three flags: selected, active and disabled.
 * Each setter stores its value and then calls MarkDirty with the property name, which is also the
 * item's metadata key.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
[DontHide]
[DontObfuscate]
public partial class WebDropdownItemDescription: Description
{
public virtual string Type { get { return "WebDropdownItem"; } }
public WebDropdownItemDescription()
{
}

private string _value;
[ClientName("value")]
public string Value { get { return _value; } set { _value = value; MarkDirty("Value"); } }

private bool _selected;
[ClientName("selected")]
public bool Selected { get { return _selected; } set { _selected = value; MarkDirty("Selected"); } }

private bool _active;
[ClientName("active")]
public bool Active { get { return _active; } set { _active = value; MarkDirty("Active"); } }

private bool _disabled;
[ClientName("disabled")]
public bool Disabled { get { return _disabled; } set { _disabled = value; MarkDirty("Disabled"); } }
}
}
