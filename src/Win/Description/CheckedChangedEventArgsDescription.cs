/*
 * Carries an Index and an IsChecked value for a checked-change event. Each setter stores its value
 * and passes the property name to MarkDirty, matching the keys in
 * CheckedChangedEventArgsDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CheckedChangedEventArgsDescription : Description
    {
        /// <summary>
        /// An Int32 with no bounds check that reads 0 until assigned, so an unset index cannot be
        /// told apart from 0.
        /// </summary>
        private Int32 _index;
        
        [ClientName("index")]
        public Int32 Index
        {
            get
            { 
                return this._index; 
            }
            set
            { 
                this._index = value;
                this.MarkDirty("Index");
            }
        }
        
        private Boolean _isChecked;
        
        [ClientName("isChecked")]
        public Boolean IsChecked
        {
            get
            { 
                return this._isChecked; 
            }
            set
            { 
                this._isChecked = value;
                this.MarkDirty("IsChecked");
            }
        }
        
        public virtual String Type
        {
            get
            { 
                return "CheckedChangedEventArgs";
            }
        }
        
    }
}
