/*
 * Describes a button-click event-args type by exposing the fixed name ButtonClickEventArgs through
 * its overridable Type property.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ButtonClickEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "ButtonClickEventArgs";
            }
        }
    }
}
