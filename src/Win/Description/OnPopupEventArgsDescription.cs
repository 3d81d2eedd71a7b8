/*
 * Describes OnPopupEventArgs with no properties; Type reports the same name the metadata class
 * registers.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OnPopupEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OnPopupEventArgs";
            }
        }
    }
}
