/*
 * Holds cell event arguments as a description object whose single Detail property carries the
 * nested detail description. Its Type string is the key under which the matching metadata class
 * registers a constructor and metadata.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridCellEventArgsDescription : Description
    {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "GridCellEventArgs";

        WebGridCellEventArgsDetailDescription _detail;

        public virtual string Type
        {
            get
            {
                return "WebGridCellEventArgs";
            }
        }

        public WebGridCellEventArgsDescription()
        {
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public WebGridCellEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                 
                this._detail = value;

                 
                // Each assignment reports the property name, even when the value is unchanged,
                // because the setter makes no comparison. The name matches the Detail metadata
                // key.
                MarkDirty("Detail");
            }
        }
    }
}
