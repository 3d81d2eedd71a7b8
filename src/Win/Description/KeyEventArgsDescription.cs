/*
 * Description for key event arguments with no properties of its own; only Type, which returns
 * "KeyEventArgs", is defined.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class KeyEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "KeyEventArgs";
            }
        }
    }
}
