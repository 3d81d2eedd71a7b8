/*
 * Describes OperatorSelectorOpeningEventArgs with no properties; Type returns the name used as its
 * registration key.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OperatorSelectorOpeningEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OperatorSelectorOpeningEventArgs";
            }
        }
    }
}
