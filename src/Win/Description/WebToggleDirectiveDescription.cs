using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
/// <summary>
/// Describes a toggle directive. Each *Ref property holds a reference to a handler for the client
/// event named in its metadata.
/// </summary>
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleDirectiveDescription : Description {
#region Members

private string _id;
private string _opened;
private string _opening;
private string _closed;
private string _closing;
private string _appended;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebToggleDirective";
        }
    }

    // WebToggleDirectiveDescription
    public WebToggleDirectiveDescription()
    {
    }

    [Runtime::ClientName("id")]
    public string Id
    {
        get
        {
            return this._id;
        }
        set
        {
            // Null is stored as given and still marks "Id" dirty.
            this._id = value;
            this.MarkDirty("Id");
        }
    }
    /// <summary>
    /// Event emitted after the toggle directive's isOpen property has been changed.
    /// 
    /// Type: WebToggleViewEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("openedRef")]
    public string OpenedRef
    {
        get
        {
            return this._opened;
        }
        set
        {
            // The backing field is named for the event, but the dirty name "OpenedRef" is the
            // metadata key.
            this._opened = value;
            this.MarkDirty("OpenedRef");
        }
    }
    /// <summary>
    /// Event emitted after the toggle directive's isOpen property is changed, but before the content is rendered.
    /// 
    /// Type: WebToggleViewCancelableEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("openingRef")]
    public string OpeningRef
    {
        get
        {
            return this._opening;
        }
        set
        {
            // The opening and closing events use the cancelable args type, and the others use the
            // plain args type, as their summaries state.
            this._opening = value;
            this.MarkDirty("OpeningRef");
        }
    }
    /// <summary>
    /// Event raised after the toggle directive's isOpen property is changed and transition animation is complete.
    /// 
    /// Type: WebToggleViewEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("closedRef")]
    public string ClosedRef
    {
        get
        {
            return this._closed;
        }
        set
        {
            this._closed = value;
            this.MarkDirty("ClosedRef");
        }
    }
    /// <summary>
    /// Event emitted before the toggle directive is about to transition to closed state.
    /// 
    /// Type: WebToggleViewCancelableEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("closingRef")]
    public string ClosingRef
    {
        get
        {
            return this._closing;
        }
        set
        {
            this._closing = value;
            this.MarkDirty("ClosingRef");
        }
    }
    /// <summary>
    /// Event raised after the content is rendered.
    /// 
    /// Type: WebToggleViewEventArgs
    /// </summary>
    [Runtime::NativeProperty]
    [Runtime::ClientName("appendedRef")]
    public string AppendedRef
    {
        get
        {
            return this._appended;
        }
        set
        {
            // Every setter marks dirty even when the value is unchanged.
            this._appended = value;
            this.MarkDirty("AppendedRef");
        }
    }
#endregion // Properties
}
}
