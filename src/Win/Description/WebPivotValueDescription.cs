/*
 * Describes one pivot value: its member, display name, aggregation, enabled flag, styles, data
 * type and formatter reference. Each setter stores into its field and then calls MarkDirty with
 * the property name, which matches the corresponding key in WebPivotValueDescriptionMetadata.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides a description of a <see cref="WebPivotValue"/>.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotValueDescription : Description
    {
        private string _member;
        private string _displayName;
        /// <summary>
        /// Holds a single aggregator and, separately, an array of them. The metadata lists
        /// AggregateList as a collection of WebPivotAggregator, and nothing here keeps Aggregate
        /// among the entries of AggregateList.
        /// </summary>
        private WebPivotAggregatorDescription _aggregate;
        private WebPivotAggregatorDescription[] _aggregateList;
        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// Typed as object; the metadata records Styles as Unknown.
        /// </summary>
        private object _styles;
        /// <summary>
        /// Any string is accepted here; the list of allowed names is kept only in the metadata's
        /// DataType@names entry.
        /// </summary>
        private string _dataType;
        /// <summary>
        /// Backs FormatterRef; the field name differs from the property, but MarkDirty and the
        /// metadata both use FormatterRef.
        /// </summary>
        private string _formatter;

        /// <summary>
        /// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
        /// </summary>
        public virtual string Type
        {
            get { return "WebPivotValue"; }
        }

        [ClientName("member")]
        public string Member
        {
            get { return _member; }
            set
            {
                _member = value;
                MarkDirty("Member");
            }
        }

        [ClientName("displayName")]
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }

        [ClientName("aggregate")]
        public WebPivotAggregatorDescription Aggregate
        {
            get { return _aggregate; }
            set
            {
                _aggregate = value;
                MarkDirty("Aggregate");
            }
        }

        [ClientName("aggregateList")]
        public WebPivotAggregatorDescription[] AggregateList
        {
            get { return _aggregateList; }
            set
            {
                _aggregateList = value;
                MarkDirty("AggregateList");
            }
        }

        [ClientName("enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                MarkDirty("Enabled");
            }
        }

        [ClientName("styles")]
        public object Styles
        {
            get { return _styles; }
            set
            {
                _styles = value;
                MarkDirty("Styles");
            }
        }

        [ClientName("dataType")]
        public string DataType
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        /// <summary>
        /// Only FormatterRef carries NativeProperty in this class.
        /// </summary>
        [NativeProperty]
        [ClientName("formatterRef")]
        public string FormatterRef
        {
            get { return _formatter; }
            set
            {
                _formatter = value;
                MarkDirty("FormatterRef");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias equals PivotValue, the __qualifiedNameTS value in
        /// WebPivotValueDescriptionMetadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotValue";
    }
}
