/*
 * Describes a tabs control with three string properties: Alignment and Activation hold option
 * names, and ChangeRef holds a reference to a change event handler. Each setter stores the value
 * and calls MarkDirty with the C# property name. That name matches the key in the metadata class
 * rather than the client name; for example, "ChangeRef" rather than "changeRef".
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebTabsDescription : Description {
#region Members

private string _alignment;
private string _activation;
private string _change;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebTabs";
        }
    }

    // WebTabsDescription
    public WebTabsDescription()
    {
    }

    /// <summary>
    /// The metadata lists Start, End, Center and Justify as its names, but this setter stores any
    /// string as given.
    /// </summary>
    [Runtime::ClientName("alignment")]
    public string Alignment
    {
        get
        {
            return this._alignment;
        }
        set
        {
            this._alignment = value;
            this.MarkDirty("Alignment");
        }
    }
    /// <summary>
    /// The metadata names are Manual and Auto; any string, null included, is stored unchanged.
    /// </summary>
    [Runtime::ClientName("activation")]
    public string Activation
    {
        get
        {
            return this._activation;
        }
        set
        {
            this._activation = value;
            this.MarkDirty("Activation");
        }
    }
    /// <summary>
    /// change
    ///             Emitted when active tab panel is changed
    /// 
    /// Type: WebTabComponentEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("changeRef")]
    public string ChangeRef
    {
        get
        {
            return this._change;
        }
        set
        {
            this._change = value;
            this.MarkDirty("ChangeRef");
        }
    }
#endregion // Properties
}
}
