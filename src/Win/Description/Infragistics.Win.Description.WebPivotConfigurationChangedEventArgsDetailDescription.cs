/*
 * Detail of a pivot-configuration-changed event, holding the pivot configuration description.
 * Unlike the pin-event details, it derives straight from Description, not from an event-args
 * detail base.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPivotConfigurationChangedEventArgsDetailDescription : Infragistics.Win.Description.Description
    {
        private Infragistics.Win.Description.WebPivotConfigurationDescription _pivotConfiguration;

        public virtual string Type
        {
            get { return "WebPivotConfigurationChangedEventArgsDetail"; }
        }

        public WebPivotConfigurationChangedEventArgsDetailDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "pivotConfiguration" ) ]
        public Infragistics.Win.Description.WebPivotConfigurationDescription PivotConfiguration
        {
            get { return this._pivotConfiguration; }
            // Stores the given configuration reference as is and marks "PivotConfiguration" dirty.
            // Later edits to that configuration's own properties go through its own setters, not
            // here.
            set
            {
                this._pivotConfiguration = value;
                MarkDirty( "PivotConfiguration" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PivotConfigurationChangedEventArgsDetail";
    }
}
