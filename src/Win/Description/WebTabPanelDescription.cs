/*
 * Describes a tab panel; it has no settable properties and only reports its type name, which is
 * also the key its metadata class registers under.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebTabPanelDescription : Description {
#region Members

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebTabPanel";
        }
    }

    // WebTabPanelDescription
    public WebTabPanelDescription()
    {
    }
#endregion // Properties
}
}
