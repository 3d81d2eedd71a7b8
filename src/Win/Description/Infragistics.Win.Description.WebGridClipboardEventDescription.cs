/*
 * Describes a grid clipboard event with a DataRef string and a Cancel flag. Each is set through a
 * property that stores the value and then calls MarkDirty with the property name. Its Type string
 * is the registration key used by the clipboard event metadata class.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridClipboardEventDescription : Description
    {
        private string _dataRef;
        private bool _cancel;

        public virtual string Type
        {
            get
            {
                return "WebGridClipboardEvent";
            }
        }

        public WebGridClipboardEventDescription()
        {
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("dataRef")]
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                 
                this._dataRef = value;

                 
                MarkDirty("DataRef");
            }
        }

        /// <summary>
        /// Cancel is false until assigned. Setting it to false still marks it, as no comparison is
        /// made.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("cancel")]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                 
                this._cancel = value;

                 
                MarkDirty("Cancel");
            }
        }
    }
}
