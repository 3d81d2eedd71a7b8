/*
 * Description object for a pin-row event that carries one Detail object. It reports the type name
 * "WebPinRowEventArgs", under which its metadata companion registers a factory for it.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPinRowEventArgsDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Null until Detail is set, because the constructor creates nothing.
        /// </summary>
        private Infragistics.Win.Description.WebPinRowEventArgsDetailDescription _detail;

        public virtual string Type
        {
            get { return "WebPinRowEventArgs"; }
        }

        public WebPinRowEventArgsDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "detail" ) ]
        public Infragistics.Win.Description.WebPinRowEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            // There is no equality check. Any assignment, including null or the same instance,
            // stores the reference and marks "Detail" dirty.
            set
            {
                this._detail = value;
                MarkDirty( "Detail" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PinRowEventArgs";
    }
}
