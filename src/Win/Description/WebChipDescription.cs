/*
 * Describes the WebChip type: four bool flags (disabled, removable, selectable, selected), string
 * variant and size, and two event references. Each setter writes its private field and then calls
 * MarkDirty with the C# property name; ClientName attributes give the camel-case names, with the
 * Ref suffix kept on RemoveRef and SelectRef.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]
[Infragistics.Portable.Runtime.DontHide]
public  class WebChipDescription : Infragistics.Win.Description.Description
{
private bool _disabled;
private bool _removable;
private bool _selectable;
private bool _selected;
private string _variant;
private string _size;
private string _remove;
private string _select;

public virtual string Type
{
get
{
return "WebChip";
}

}



[Infragistics.Portable.Runtime.ClientName("disabled")]
public bool Disabled
{
get
{
return _disabled;
}

set
{
_disabled = value;

MarkDirty("Disabled");
}

}



[Infragistics.Portable.Runtime.ClientName("removable")]
public bool Removable
{
get
{
return _removable;
}

set
{
_removable = value;

MarkDirty("Removable");
}

}



[Infragistics.Portable.Runtime.ClientName("selectable")]
public bool Selectable
{
get
{
return _selectable;
}

set
{
_selectable = value;

MarkDirty("Selectable");
}

}



[Infragistics.Portable.Runtime.ClientName("selected")]
public bool Selected
{
get
{
return _selected;
}

set
{
_selected = value;

MarkDirty("Selected");
}

}



[Infragistics.Portable.Runtime.ClientName("variant")]
public string Variant
{
get
{
return _variant;
}

// Variant and Size are free strings here; the setter stores any value, null included, and marks it
// dirty.
set
{
_variant = value;

MarkDirty("Variant");
}

}



[Infragistics.Portable.Runtime.ClientName("size")]
public string Size
{
get
{
return _size;
}

set
{
_size = value;

MarkDirty("Size");
}

}



/// <summary>
/// RemoveRef and SelectRef keep their values in _remove and _select; MarkDirty is still passed the
/// property name with its Ref suffix.
/// </summary>
[Infragistics.Portable.Runtime.NativeProperty]
[Infragistics.Portable.Runtime.ClientName("removeRef")]
public string RemoveRef
{
get
{
return _remove;
}

set
{
_remove = value;

MarkDirty("RemoveRef");
}

}



[Infragistics.Portable.Runtime.NativeProperty]
[Infragistics.Portable.Runtime.ClientName("selectRef")]
public string SelectRef
{
get
{
return _select;
}

set
{
_select = value;

MarkDirty("SelectRef");
}

}


}

}
