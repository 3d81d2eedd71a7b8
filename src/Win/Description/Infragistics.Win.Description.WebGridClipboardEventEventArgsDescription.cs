/*
 * Wraps a clipboard event detail description as the Detail property of the event arguments,
 * storing it and calling MarkDirty with the property name on each assignment. The alias matches
 * the Type string without its Web prefix.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Runtime.Versioning;
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebGridClipboardEventEventArgsDescription : Description
    {
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "GridClipboardEventEventArgs";

        WebGridClipboardEventDetailDescription _detail;

        public virtual string Type
        {
            get
            {
                return "WebGridClipboardEventEventArgs";
            }
        }

        public WebGridClipboardEventEventArgsDescription()
        {
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public WebGridClipboardEventDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                 
                // A null detail is stored as given; no check is made before marking the property.
                this._detail = value;

                 
                MarkDirty("Detail");
            }
        }
    }
}
