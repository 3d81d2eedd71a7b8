/*
 * Describes the WebCellTemplateContext type: two object-valued properties plus a Cell property
 * that holds a nested WebCellTypeDescription. Setters store the value and call MarkDirty with the
 * property name. The static __marshalByValue flag and its alias CellTemplateContext sit beside the
 * instance state; the alias equals the __qualifiedNameTS value in
 * WebCellTemplateContextDescriptionMetadata.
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
public  class WebCellTemplateContextDescription : Infragistics.Win.Description.Description
{
private object _implicit;
private object _additionalTemplateContext;
private Infragistics.Win.Description.WebCellTypeDescription _cell;
[Infragistics.Portable.Runtime.DontObfuscate]
private static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscate]
private static System.String __marshalByValueAlias = "CellTemplateContext";

public virtual string Type
{
get
{
return "WebCellTemplateContext";
}

}



[Infragistics.Portable.Runtime.ClientName("implicit")]
public object Implicit
{
get
{
return _implicit;
}

set
{
_implicit = value;

MarkDirty("Implicit");
}

}



[Infragistics.Portable.Runtime.ClientName("additionalTemplateContext")]
public object AdditionalTemplateContext
{
get
{
return _additionalTemplateContext;
}

set
{
_additionalTemplateContext = value;

MarkDirty("AdditionalTemplateContext");
}

}



[Infragistics.Portable.Runtime.ClientName("cell")]
public Infragistics.Win.Description.WebCellTypeDescription Cell
{
get
{
return _cell;
}

// Assigning a cell replaces the reference and marks only Cell dirty here; setters called on the
// nested description go through that object's own MarkDirty.
set
{
_cell = value;

MarkDirty("Cell");
}

}


}

}
