/*
 * Describes an operator selector value change as two strings, the previous and the new operator
 * names, which the client sees as "oldValue" and "newValue".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OperatorSelectorValueChangedEventArgsDescription : Description
    {
        private string _oldValue;
        private string _newValue;
    
        public virtual string Type
        {
            get
            {
                return "OperatorSelectorValueChangedEventArgs";
            }
        }

        [ClientName("oldValue")]
        public string OldValue
        {
            get
            {
                return _oldValue;
            }
		    set
		    {
			    _oldValue = value;
                // Each setter stores the value first and then marks its property dirty under the
                // name its metadata entry uses; nothing compares the old and new values.
                MarkDirty("OldValue");
		    }
        }

        [ClientName("newValue")]
        public string NewValue
        {
            get
            {
                return _newValue;
            }
		    set
		    {
			    _newValue = value;
                MarkDirty("NewValue");
		    }
        }
    }
}
