/*
 * Description object for a pivot-configuration-changed event. It holds one Detail object and
 * reports "WebPivotConfigurationChangedEventArgs" as its Type, the name its metadata companion
 * registers.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPivotConfigurationChangedEventArgsDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Infragistics.Win.Description.WebPivotConfigurationChangedEventArgsDetailDescription _detail;

        public virtual string Type
        {
            get { return "WebPivotConfigurationChangedEventArgs"; }
        }

        public WebPivotConfigurationChangedEventArgsDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "detail" ) ]
        public Infragistics.Win.Description.WebPivotConfigurationChangedEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            // Stores the reference without comparing it to the old one and marks "Detail" dirty.
            // Later changes made inside the same detail object do not pass through here.
            set
            {
                this._detail = value;
                MarkDirty( "Detail" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PivotConfigurationChangedEventArgs";
    }
}
