/*
 * Describes the shared state of the checkbox base type: form fields (name and value), four flags,
 * a label position, an aria-labelledby string, and three event references. Each setter writes its
 * field and calls MarkDirty with the C# property name, the key WebCheckboxBaseDescriptionMetadata
 * uses for the same property. Type is virtual so WebCheckboxDescription can report its own key
 * while inheriting all these properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
[Infragistics.Portable.Runtime.DontObfuscate]
[Infragistics.Portable.Runtime.DontHide]
public  class WebCheckboxBaseDescription : Infragistics.Win.Description.Description
{
private string _name;
private string _value;
private bool _disabled;
private bool _checked;
private bool _required;
private bool _invalid;
private string _labelPosition;
private string _ariaLabelledby;
/// <summary>
/// Backing fields for ChangeRef, FocusRef and BlurRef; the field names drop the Ref suffix, but
/// MarkDirty is passed the full property name.
/// </summary>
private string _change;
private string _focus;
private string _blur;

public virtual string Type
{
get
{
return "WebCheckboxBase";
}

}



[Infragistics.Portable.Runtime.ClientName("name")]
public string Name
{
get
{
return _name;
}

set
{
_name = value;

MarkDirty("Name");
}

}



[Infragistics.Portable.Runtime.ClientName("value")]
public string Value
{
get
{
return _value;
}

set
{
_value = value;

MarkDirty("Value");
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



[Infragistics.Portable.Runtime.ClientName("checked")]
public bool Checked
{
get
{
return _checked;
}

set
{
_checked = value;

MarkDirty("Checked");
}

}



[Infragistics.Portable.Runtime.ClientName("required")]
public bool Required
{
get
{
return _required;
}

set
{
_required = value;

MarkDirty("Required");
}

}



[Infragistics.Portable.Runtime.ClientName("invalid")]
public bool Invalid
{
get
{
return _invalid;
}

set
{
_invalid = value;

MarkDirty("Invalid");
}

}



/// <summary>
/// Plain string here; the metadata declares it an exported string union with two names, Before and
/// After, while the setter stores whatever string it is given.
/// </summary>
[Infragistics.Portable.Runtime.ClientName("labelPosition")]
public string LabelPosition
{
get
{
return _labelPosition;
}

set
{
_labelPosition = value;

MarkDirty("LabelPosition");
}

}



[Infragistics.Portable.Runtime.ClientName("ariaLabelledby")]
public string AriaLabelledby
{
get
{
return _ariaLabelledby;
}

set
{
_ariaLabelledby = value;

MarkDirty("AriaLabelledby");
}

}



/// <summary>
/// Event reference properties pair with EventRef entries in the metadata: ChangeRef with the change
/// event, FocusRef with focus and BlurRef with blur.
/// </summary>
[Infragistics.Portable.Runtime.NativeProperty]
[Infragistics.Portable.Runtime.ClientName("changeRef")]
public string ChangeRef
{
get
{
return _change;
}

set
{
_change = value;

MarkDirty("ChangeRef");
}

}



[Infragistics.Portable.Runtime.NativeProperty]
[Infragistics.Portable.Runtime.ClientName("focusRef")]
public string FocusRef
{
get
{
return _focus;
}

set
{
_focus = value;

MarkDirty("FocusRef");
}

}



[Infragistics.Portable.Runtime.NativeProperty]
[Infragistics.Portable.Runtime.ClientName("blurRef")]
public string BlurRef
{
get
{
return _blur;
}

set
{
_blur = value;

MarkDirty("BlurRef");
}

}


}

}
