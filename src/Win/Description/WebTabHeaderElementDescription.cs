/*
 * Describes a tab header element whose one settable property is a drag service description.
 * Setting DragService stores the reference and calls MarkDirty with "DragService", which matches
 * the key in the metadata class.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebTabHeaderElementDescription : Description {
#region Members

private WebDragServiceDescription _dragService;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebTabHeaderElement";
        }
    }

    // WebTabHeaderElementDescription
    public WebTabHeaderElementDescription()
    {
    }

    [Runtime::ClientName("dragService")]
    public WebDragServiceDescription DragService
    {
        get
        {
            return this._dragService;
        }
        set
        {
            this._dragService = value;
            // Marks dirty on every assignment, with no check that the value changed.
            this.MarkDirty("DragService");
        }
    }
#endregion // Properties
    #region Static Properties

    [Runtime::DontObfuscate]
    static bool __marshalByValue = true;

    #endregion // Static Properties

    #region Static Fields

    [Runtime::DontObfuscate]
    static string __marshalByValueAlias = "TabHeaderElement";

    #endregion // Static Fields
}
}
