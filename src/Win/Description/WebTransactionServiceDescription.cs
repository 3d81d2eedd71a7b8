/*
 * Describes a transaction service with no settable properties; Type supplies the name that its
 * metadata class uses to register the constructor and metadata.
 */
using System;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
[Runtime::DontHide]
[Runtime::DontObfuscate]
public class WebTransactionServiceDescription : Description {
#region Members

#endregion // Members

#region Properties
    public virtual string Type
    {
        get
        {
            return "WebTransactionService";
        }
    }

    // WebTransactionServiceDescription
    public WebTransactionServiceDescription()
    {
    }
#endregion // Properties
}
}
