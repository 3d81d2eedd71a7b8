/*
 * Describes the toggle view event args as one settable Detail reference to a
 * WebToggleViewEventArgsDetailDescription. The setter stores the value and calls MarkDirty with
 * "Detail", which matches the metadata key.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleViewEventArgsDescription : Description {
#region Members

private WebToggleViewEventArgsDetailDescription _detail;

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            // Same string used as the registration key in
            // WebToggleViewEventArgsDescriptionMetadata.
            return "WebToggleViewEventArgs";
        }
    }

    // WebToggleViewEventArgsDescription
    public WebToggleViewEventArgsDescription()
    {
    }

    [Runtime::ClientName("detail")]
    public WebToggleViewEventArgsDetailDescription Detail
    {
        get
        {
            return this._detail;
        }
        set
        {
            this._detail = value;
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
    static string __marshalByValueAlias = "ToggleViewEventArgs";

    #endregion // Static Fields
}
}
