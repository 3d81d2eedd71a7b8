/*
 * Describes OperatorSelectorClosingEventArgs with no properties; Type returns the name used as its
 * registration key.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OperatorSelectorClosingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OperatorSelectorClosingEventArgs";
            }
        }
    }
}
