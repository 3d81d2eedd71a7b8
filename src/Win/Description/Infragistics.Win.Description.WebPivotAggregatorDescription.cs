/*
 * Description of a pivot aggregator with a key, a label, an aggregator name and an aggregator
 * reference, all strings. Each setter stores its value and marks the C# property name dirty, which
 * is also the key in the metadata companion.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
    [ Infragistics.Portable.Runtime.DontHideAttribute() ]
    public class WebPivotAggregatorDescription : Infragistics.Win.Description.Description
    {
        private string _key;
        private string _label;
        private string _aggregatorName;
        /// <summary>
        /// Backs AggregatorRef. The field name differs from the property name, and the property's
        /// client name is "aggregatorRef".
        /// </summary>
        private string _aggregator;

        public virtual string Type
        {
            get { return "WebPivotAggregator"; }
        }

        public WebPivotAggregatorDescription()
        {
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "key" ) ]
        public string Key
        {
            get { return this._key; }
            set
            {
                this._key = value;
                MarkDirty( "Key" );
            }
        }

        [ Infragistics.Portable.Runtime.ClientNameAttribute( "label" ) ]
        public string Label
        {
            get { return this._label; }
            set
            {
                this._label = value;
                MarkDirty( "Label" );
            }
        }

        /// <summary>
        /// Any string is accepted here. The metadata lists seven names for it, from SUM to
        /// EARLIEST, and nothing in this class enforces them.
        /// </summary>
        [ Infragistics.Portable.Runtime.ClientNameAttribute( "aggregatorName" ) ]
        public string AggregatorName
        {
            get { return this._aggregatorName; }
            set
            {
                this._aggregatorName = value;
                MarkDirty( "AggregatorName" );
            }
        }

        /// <summary>
        /// Marked NativePropertyAttribute. The metadata describes it as "EventRef::aggregator", not
        /// as a plain String like Key and Label.
        /// </summary>
        [ Infragistics.Portable.Runtime.NativePropertyAttribute() ]
        [ Infragistics.Portable.Runtime.ClientNameAttribute( "aggregatorRef" ) ]
        public string AggregatorRef
        {
            get { return this._aggregator; }
            set
            {
                this._aggregator = value;
                MarkDirty( "AggregatorRef" );
            }
        }

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static bool __marshalByValue = true;

        [ Infragistics.Portable.Runtime.DontObfuscateAttribute() ]
        private static string __marshalByValueAlias = "PivotAggregator";
    }
}
