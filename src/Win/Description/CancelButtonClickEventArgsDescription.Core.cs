/*
 * Describes event arguments with no properties of their own; its Type string,
 * "CancelButtonClickEventArgs", is the key used when its factory is registered.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CancelButtonClickEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "CancelButtonClickEventArgs";
            }
        }

        public CancelButtonClickEventArgsDescription()
            : base()
        {
        }

    }
}
