/*
 * Holds two flags, IsChecked and IsIndeterminate, and is registered as "CheckboxChangeEventArgs".
 * CheckboxDescriptionMetadata registers this type before the checkbox itself, whose ChangeRef
 * property maps to the change event. Unlike the cell and chart descriptions, it declares no
 * marshal-by-value fields.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class CheckboxChangeEventArgsDescription : Description
    {
        public virtual string Type { get { return "CheckboxChangeEventArgs"; } }

        public  CheckboxChangeEventArgsDescription() : base() { }

            
        /// <summary>
        /// Both flags default to false and are independent; nothing here stops both from being true
        /// at once.
        /// </summary>
        private bool _isChecked;
        [ClientName("isChecked")]
        public bool IsChecked 
        { 

            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
                
            }
        }

            
        private bool _isIndeterminate;
        [ClientName("isIndeterminate")]
        public bool IsIndeterminate 
        { 

            get
            {
                return _isIndeterminate;
            }
            set
            {
                _isIndeterminate = value;
                MarkDirty("IsIndeterminate");
                
            }
        }
    }
}
