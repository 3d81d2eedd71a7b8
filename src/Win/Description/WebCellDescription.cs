/*
 * Holds the four loosely typed values of a WebCell description, each an object so any value can be
 * stored. Every setter stores the value and then calls MarkDirty with the C# property name, which
 * is also the key for that property in WebCellDescriptionMetadata; ClientName supplies the
 * camel-case client name.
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
public  class WebCellDescription : Infragistics.Win.Description.Description
{
private object _primaryKey;
private object _state;
private object _pendingValue;
private object _editValue;

public virtual string Type
{
get
{
return "WebCell";
}

}



[Infragistics.Portable.Runtime.ClientName("primaryKey")]
public object PrimaryKey
{
get
{
return _primaryKey;
}

// Marks dirty on every assignment, even when the new value equals the old one.
set
{
_primaryKey = value;

MarkDirty("PrimaryKey");
}

}



[Infragistics.Portable.Runtime.ClientName("state")]
public object State
{
get
{
return _state;
}

set
{
_state = value;

MarkDirty("State");
}

}



[Infragistics.Portable.Runtime.ClientName("pendingValue")]
public object PendingValue
{
get
{
return _pendingValue;
}

set
{
_pendingValue = value;

MarkDirty("PendingValue");
}

}



[Infragistics.Portable.Runtime.ClientName("editValue")]
public object EditValue
{
get
{
return _editValue;
}

set
{
_editValue = value;

MarkDirty("EditValue");
}

}


}

}
