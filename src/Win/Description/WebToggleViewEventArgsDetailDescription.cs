/*
 * Describes the detail of a toggle view event: it extends WebBaseEventArgsDetailDescription with
 * an Id string and overrides Type.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebToggleViewEventArgsDetailDescription : WebBaseEventArgsDetailDescription{
#region Members

private string _id;

#endregion // Members

#region Properties
    /// <summary>
    /// The override keeps Type returning this subclass's name when read through a base reference.
    /// </summary>
    public override string Type
    {
        get
        {
            return "WebToggleViewEventArgsDetail";
        }
    }

    // WebToggleViewEventArgsDetailDescription
    public WebToggleViewEventArgsDetailDescription()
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
            // Stored as given, null included, then reported as dirty under "Id", the key used in
            // the metadata class.
            this._id = value;
            this.MarkDirty("Id");
        }
    }
#endregion // Properties
    #region Static Properties

    [Runtime::DontObfuscate]
    static bool __marshalByValue = true;

    #endregion // Static Properties

    #region Static Fields

    [Runtime::DontObfuscate]
    static string __marshalByValueAlias = "ToggleViewEventArgsDetail";

    #endregion // Static Fields
}
}
