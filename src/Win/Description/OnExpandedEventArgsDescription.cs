/*
 * Describes OnExpandedEventArgs, which holds no settable state; the Type string equals the key
 * used by its metadata registration.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OnExpandedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OnExpandedEventArgs";
            }
        }
    }
}
