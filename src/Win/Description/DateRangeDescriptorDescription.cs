/*
 * Describes a date range descriptor through a range type string and an untyped DateRange object,
 * and registers a factory and a metadata dictionary for it under "DateRangeDescriptor". Each
 * setter stores its value and passes its property name to MarkDirty. The metadata is built once
 * into a static dictionary and then added to every context that registers it.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    #region Description Class

    /// <summary>
    /// Besides its two properties, the class carries a static __marshalByValue flag set to true and
    /// an alias equal to its Type string.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class DateRangeDescriptorDescription : global::Infragistics.Win.Description.Description
    {
        private string _rangeType;
        /// <summary>
        /// DateRange is typed object, and FillMetadata lists it as Unknown, so any value, null
        /// included, is stored without conversion.
        /// </summary>
        private object _dateRange;

        public virtual string Type { get { return "DateRangeDescriptor"; } }
        public DateRangeDescriptorDescription() { }
        /// <summary>
        /// Gets/Sets the type of the date range.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeType")]
        public string RangeType
        {
            get
            {
                return this._rangeType;
            }
            set
            {
                // RangeType is free text here; the names After, Before, Between, Specific,
                // Weekdays and Weekends exist only in the metadata.
                this._rangeType = value;
                this.MarkDirty("RangeType");
            }
        }

        /// <summary>
        /// Gets/Sets Information about the range that will be displayed.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dateRange")]
        public object DateRange
        {
            get
            {
                return this._dateRange;
            }
            set
            {
                this._dateRange = value;
                this.MarkDirty("DateRange");
            }
        }
        ////static marshalByValue flag
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        ////static marshalByValueAlias
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "DateRangeDescriptor";
    }
    #endregion

    public class DateRangeDescriptorDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (DateRangeDescriptorDescriptionMetadata._metadata == null)
            {
                DateRangeDescriptorDescriptionMetadata._metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                DateRangeDescriptorDescriptionMetadata.FillMetadata(DateRangeDescriptorDescriptionMetadata._metadata);
            }

            // Unlike the date picker metadata, nothing else is registered after MarkSeen, so a
            // first pass only records the dictionary as seen.
            if (context.HasMetadata(DateRangeDescriptorDescriptionMetadata._metadata))
                return;

            context.MarkSeen(DateRangeDescriptorDescriptionMetadata._metadata);

        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys that begin with two underscores are not property names of this class; they sit
            // in the same dictionary as the property entries.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // (wc:Type) maps RangeType to a target named Type under the wc tag, ahead of the
            // exported type DateRangeType.
            metadata["RangeType"] = "(wc:Type)ExportedType:string:DateRangeType";
            metadata["RangeType@names"] = "After;Before;Between;Specific;Weekdays;Weekends";
            metadata["DateRange"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            DateRangeDescriptorDescriptionMetadata.EnsureMetadata(context);

            // The key "DateRangeDescriptor" matches both Type and __marshalByValueAlias.
            context.RegisterDescriptionConstructor("DateRangeDescriptor", ()=> { return new DateRangeDescriptorDescription(); });
            context.Register("DateRangeDescriptor", _metadata);
        }

    }
}
