/*
 * Extends the checkbox base description with an Indeterminate flag. Type is overridden to return
 * WebCheckbox, the key under which WebCheckboxDescriptionMetadata registers this class; all other
 * properties are inherited unchanged.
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
public  class WebCheckboxDescription : Infragistics.Win.Description.WebCheckboxBaseDescription
{
private bool _indeterminate;

public override string Type
{
get
{
return "WebCheckbox";
}

}



[Infragistics.Portable.Runtime.ClientName("indeterminate")]
public bool Indeterminate
{
get
{
return _indeterminate;
}

set
{
_indeterminate = value;

MarkDirty("Indeterminate");
}

}


}

}
