/*
 * Description object for a pin-column event that wraps one Detail object. Its Type string is
 * "WebPinColumnEventArgs", the same name under which its metadata companion registers a factory.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPinColumnEventArgsDescription : Infragistics.Win.Description.Description
    {
        private Infragistics.Win.Description.WebPinColumnEventArgsDetailDescription _detail;

        public virtual string Type
        {
            get { return "WebPinColumnEventArgs"; }
        }

        public WebPinColumnEventArgsDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "detail" ) ]
        public Infragistics.Win.Description.WebPinColumnEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            // Stores the reference without comparing it to the old one and marks "Detail" dirty.
            // Reassigning the same object, or null, still counts as a change.
            set
            {
                this._detail = value;
                MarkDirty( "Detail" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PinColumnEventArgs";
    }
}
