/*
 * Describes the detail payload of a tab header connection event as two settable references: a
 * content pane description and a tab header element description. Each setter stores the value and
 * then calls MarkDirty with the property's C# name. That name is also the key the matching
 * metadata class uses for the property, not the lower-case client name.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebTabHeaderConnectionEventArgsDetailDescription : Description {
#region Members

private WebContentPaneDescription _pane;
private WebTabHeaderElementDescription _element;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            // Same string the metadata class uses as the registration key for the constructor and
            // the metadata.
            return "WebTabHeaderConnectionEventArgsDetail";
        }
    }

    // WebTabHeaderConnectionEventArgsDetailDescription
    public WebTabHeaderConnectionEventArgsDetailDescription()
    {
    }

    [Runtime::ClientName("pane")]
    public WebContentPaneDescription Pane
    {
        get
        {
            return this._pane;
        }
        set
        {
            this._pane = value;
            this.MarkDirty("Pane");
        }
    }
    [Runtime::ClientName("element")]
    public WebTabHeaderElementDescription Element
    {
        get
        {
            return this._element;
        }
        set
        {
            this._element = value;
            this.MarkDirty("Element");
        }
    }
#endregion // Properties
    #region Static Properties

    [Runtime::DontObfuscate]
    static bool __marshalByValue = true;

    #endregion // Static Properties

    #region Static Fields

    [Runtime::DontObfuscate]
    static string __marshalByValueAlias = "TabHeaderConnectionEventArgsDetail";

    #endregion // Static Fields
}
}
