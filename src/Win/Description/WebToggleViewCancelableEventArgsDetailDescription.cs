/*
 * Describes the detail of a cancelable toggle view event; it adds no properties to
 * WebCancelableBrowserEventArgsDetailDescription and only overrides Type.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleViewCancelableEventArgsDetailDescription : WebCancelableBrowserEventArgsDetailDescription{
#region Properties
    /// <summary>
    /// Because this is an override, code that reads Type through a base reference gets this type's
    /// name rather than the base one.
    /// </summary>
    public override string Type
    {
        get
        {
            return "WebToggleViewCancelableEventArgsDetail";
        }
    }

    // WebToggleViewCancelableEventArgsDetailDescription
    public WebToggleViewCancelableEventArgsDetailDescription()
    {
    }
#endregion // Properties
    #region Static Properties

    [Runtime::DontObfuscate]
    static bool __marshalByValue = true;

    #endregion // Static Properties

    #region Static Fields

    [Runtime::DontObfuscate]
    static string __marshalByValueAlias = "ToggleViewCancelableEventArgsDetail";

    #endregion // Static Fields
}
}
