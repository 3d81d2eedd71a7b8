/*
 * Describes a toast with three settable values, Open, DisplayTime and KeepOpen; each is stored in
 * a field and reported through MarkDirty with its C# name.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToastDescription : Description {
#region Members

private bool _open;
/// <summary>
/// Defaults to 0 until set; the metadata types it as a double number, and no range is enforced
/// here.
/// </summary>
private double _displayTime;
private bool _keepOpen;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebToast";
        }
    }

    // WebToastDescription
    public WebToastDescription()
    {
    }

    [Runtime::ClientName("open")]
    public bool Open
    {
        get
        {
            return this._open;
        }
        set
        {
            this._open = value;
            // Called even when the new value equals the old one.
            this.MarkDirty("Open");
        }
    }
    [Runtime::ClientName("displayTime")]
    public double DisplayTime
    {
        get
        {
            return this._displayTime;
        }
        set
        {
            this._displayTime = value;
            this.MarkDirty("DisplayTime");
        }
    }
    [Runtime::ClientName("keepOpen")]
    public bool KeepOpen
    {
        get
        {
            return this._keepOpen;
        }
        set
        {
            this._keepOpen = value;
            this.MarkDirty("KeepOpen");
        }
    }
#endregion // Properties
}
}
