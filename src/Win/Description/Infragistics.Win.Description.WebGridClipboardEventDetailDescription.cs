/*
 * Describes the detail of a grid clipboard event: a DataRef string and a Cancel flag, stored by
 * their setters and reported through MarkDirty under the property names. The Type string is the
 * key under which the matching metadata class registers the constructor.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridClipboardEventDetailDescription : Description
    {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "GridClipboardEventDetail";

        /// <summary>
        /// Both fields start at their defaults, null and false, and no setter checks or compares
        /// the incoming value.
        /// </summary>
        string _dataRef;
        bool _cancel;

        public virtual string Type
        {
            get
            {
                return "WebGridClipboardEventDetail";
            }
        }

        public WebGridClipboardEventDetailDescription()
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
