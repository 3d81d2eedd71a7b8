/*
 * Describes an OnClosedEventArgs with no settable properties; its Type string matches the key its
 * metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OnClosedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "OnClosedEventArgs";
            }
        }
    }
}
