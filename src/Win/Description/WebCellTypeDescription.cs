/*
 * Describes the WebCellType type: cell values, state flags, layout data and references to a
 * column, grid, identifier and validation state. Each property is backed by one private field; its
 * setter writes the field and then calls MarkDirty with the C# property name, which matches the
 * key for that property in WebCellTypeDescriptionMetadata, while ClientName gives the camel-case
 * client name. The four description-typed properties have their metadata registered together with
 * this type's.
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
public  class WebCellTypeDescription : Infragistics.Win.Description.Description
{
/// <summary>
/// Value and EditValue are object-typed and described as Unknown in the metadata, so any value is
/// stored without conversion.
/// </summary>
private object _value;
private object _editValue;
private bool _selected;
private bool _active;
private bool _editable;
private bool _editMode;
private Infragistics.Win.Description.WebColumnDescription _column;
private Infragistics.Win.Description.WebGridBaseDirectiveDescription _grid;
private Infragistics.Win.Description.WebGridCellIdentifierDescription _id;
private object _cellID;
private Infragistics.Win.Description.WebGridValidationStateDescription _validation;
private bool _readonly;
private object _title;
private System.String _width;
private double _visibleColumnIndex;
/// <summary>
/// Static marshalling flag and alias; the alias CellType equals the __qualifiedNameTS value in this
/// type's metadata.
/// </summary>
[Infragistics.Portable.Runtime.DontObfuscate]
private static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscate]
private static System.String __marshalByValueAlias = "CellType";

public virtual string Type
{
get
{
return "WebCellType";
}

}



[Infragistics.Portable.Runtime.ClientName("value")]
public object Value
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



[Infragistics.Portable.Runtime.ClientName("selected")]
public bool Selected
{
get
{
return _selected;
}

// Each bool setter marks dirty on every write, so assigning false to a field that is already false
// still records Selected as changed.
set
{
_selected = value;

MarkDirty("Selected");
}

}



[Infragistics.Portable.Runtime.ClientName("active")]
public bool Active
{
get
{
return _active;
}

set
{
_active = value;

MarkDirty("Active");
}

}



[Infragistics.Portable.Runtime.ClientName("editable")]
public bool Editable
{
get
{
return _editable;
}

set
{
_editable = value;

MarkDirty("Editable");
}

}



[Infragistics.Portable.Runtime.ClientName("editMode")]
public bool EditMode
{
get
{
return _editMode;
}

set
{
_editMode = value;

MarkDirty("EditMode");
}

}



/// <summary>
/// Reference properties store the given description object itself; later changes inside it go
/// through that object's own MarkDirty.
/// </summary>
[Infragistics.Portable.Runtime.ClientName("column")]
public Infragistics.Win.Description.WebColumnDescription Column
{
get
{
return _column;
}

set
{
_column = value;

MarkDirty("Column");
}

}



[Infragistics.Portable.Runtime.ClientName("grid")]
public Infragistics.Win.Description.WebGridBaseDirectiveDescription Grid
{
get
{
return _grid;
}

set
{
_grid = value;

MarkDirty("Grid");
}

}



[Infragistics.Portable.Runtime.ClientName("id")]
public Infragistics.Win.Description.WebGridCellIdentifierDescription Id
{
get
{
return _id;
}

set
{
_id = value;

MarkDirty("Id");
}

}



/// <summary>
/// CellID is an object kept apart from the typed Id property; the two are set and marked
/// independently.
/// </summary>
[Infragistics.Portable.Runtime.ClientName("cellID")]
public object CellID
{
get
{
return _cellID;
}

set
{
_cellID = value;

MarkDirty("CellID");
}

}



[Infragistics.Portable.Runtime.ClientName("validation")]
public Infragistics.Win.Description.WebGridValidationStateDescription Validation
{
get
{
return _validation;
}

set
{
_validation = value;

MarkDirty("Validation");
}

}



[Infragistics.Portable.Runtime.ClientName("readonly")]
public bool Readonly
{
get
{
return _readonly;
}

set
{
_readonly = value;

MarkDirty("Readonly");
}

}



[Infragistics.Portable.Runtime.ClientName("title")]
public object Title
{
get
{
return _title;
}

set
{
_title = value;

MarkDirty("Title");
}

}



[Infragistics.Portable.Runtime.ClientName("width")]
public string Width
{
get
{
return _width;
}

set
{
_width = value;

MarkDirty("Width");
}

}



/// <summary>
/// Stored as double to match the Number:double descriptor in the metadata; the setter applies no
/// range or integer check, so 2.5 or -1 are kept as given.
/// </summary>
[Infragistics.Portable.Runtime.ClientName("visibleColumnIndex")]
public double VisibleColumnIndex
{
get
{
return _visibleColumnIndex;
}

set
{
_visibleColumnIndex = value;

MarkDirty("VisibleColumnIndex");
}

}


}

}
