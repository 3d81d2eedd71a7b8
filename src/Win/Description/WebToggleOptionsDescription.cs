/*
 * Describes toggle options with no settable properties; only the Type name is exposed, which is
 * the key its metadata class registers under.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleOptionsDescription : Description {
#region Members

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebToggleOptions";
        }
    }

    // WebToggleOptionsDescription
    public WebToggleOptionsDescription()
    {
    }
#endregion // Properties
}
}
