/*
 * Describes a theme controller with no settable properties; Type returns the name that
 * WebThemeControllerDescriptionMetadata uses when registering its constructor and metadata.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebThemeControllerDescription : Description {
#region Members

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebThemeController";
        }
    }

    // WebThemeControllerDescription
    public WebThemeControllerDescription()
    {
    }
#endregion // Properties
}
}
