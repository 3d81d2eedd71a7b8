/*
 * Describes an OnCollapsedEventArgs with no properties of its own; Type returns the name its
 * metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OnCollapsedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OnCollapsedEventArgs";
            }
        }
    }
}
