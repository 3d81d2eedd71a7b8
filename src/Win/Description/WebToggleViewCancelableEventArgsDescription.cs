/*
 * Describes the cancelable toggle view event args as a single settable Detail reference to the
 * cancelable detail description. Setting Detail stores the value and calls MarkDirty with
 * "Detail", the same key the metadata class uses.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleViewCancelableEventArgsDescription : Description {
#region Members

private WebToggleViewCancelableEventArgsDetailDescription _detail;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebToggleViewCancelableEventArgs";
        }
    }

    // WebToggleViewCancelableEventArgsDescription
    public WebToggleViewCancelableEventArgsDescription()
    {
    }

    [Runtime::ClientName("detail")]
    public WebToggleViewCancelableEventArgsDetailDescription Detail
    {
        get
        {
            return this._detail;
        }
        set
        {
            this._detail = value;
            // Null is stored and marked like any other value.
            this.MarkDirty("Detail");
        }
    }
#endregion // Properties
    #region Static Properties

    [Runtime::DontObfuscate]
    static bool __marshalByValue = true;

    #endregion // Static Properties

    #region Static Fields

    [Runtime::DontObfuscate]
    static string __marshalByValueAlias = "ToggleViewCancelableEventArgs";

    #endregion // Static Fields
}
}
