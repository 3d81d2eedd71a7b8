/*
 * Describes the arguments of a button group's selection-changed event: it has no fields and only
 * exposes the constant Type string "ButtonGroupSelectionChangedEventArgs".
 */
using System;
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ButtonGroupSelectionChangedEventArgsDescription : Infragistics.Win.Description.Description
    {
        public virtual string Type
        {
            get
            {
                return "ButtonGroupSelectionChangedEventArgs";
            }
        }
        public ButtonGroupSelectionChangedEventArgsDescription()
        {
        }
    }
}
