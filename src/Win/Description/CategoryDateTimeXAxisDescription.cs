/*
 * Describes a date-time category X axis on top of the time-axis base description and registers its
 * factory and metadata under "CategoryDateTimeXAxis". Its map first receives the entries from
 * TimeAxisBaseDescriptionMetadata.FillMetadata, then adds a display-type choice, four long-valued
 * interval properties and two change-event references. The module class forwards to the metadata
 * Register.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryDateTimeXAxisDescription : TimeAxisBaseDescription
    {
        /// <summary>
        /// Stored as a plain string; the metadata limits the intended values to the names listed
        /// under "DisplayType@names".
        /// </summary>
        private string _displayType;
        /// <summary>
        /// The intervals are 64-bit integers here, unlike the double intervals of the angle axis,
        /// and all four start at 0.
        /// </summary>
        private long _interval;
        private long _actualInterval;
        private long _minorInterval;
        private long _actualMinorInterval;
        /// <summary>
        /// Both event reference fields start as null until assigned.
        /// </summary>
        private string _ActualIntervalChange;
        private string _ActualMinorIntervalChange;

        /// <summary>
        /// Must stay equal to the name that Register uses for the factory and the map.
        /// </summary>
        public override string Type { get { return "CategoryDateTimeXAxis"; } }

        public CategoryDateTimeXAxisDescription()
        {        
        }

        /// <summary>
        /// The setter does no validation, so any string, including one outside the listed names, is
        /// stored and marked dirty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("displayType")]
        public string DisplayType 
        { 
            get { return _displayType; }
            set { _displayType = value; MarkDirty("DisplayType"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("interval")]
        public long Interval 
        { 
            get { return _interval; }
            set { _interval = value; MarkDirty("Interval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualInterval")]
        public long ActualInterval 
        { 
            get { return _actualInterval; }
            set { _actualInterval = value; MarkDirty("ActualInterval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("minorInterval")]
        public long MinorInterval 
        { 
            get { return _minorInterval; }
            set { _minorInterval = value; MarkDirty("MinorInterval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualMinorInterval")]
        public long ActualMinorInterval 
        { 
            get { return _actualMinorInterval; }
            set { _actualMinorInterval = value; MarkDirty("ActualMinorInterval"); }
        }
        /// <summary>
        /// Reference string for the actual-interval change event, matching the metadata key
        /// "ActualIntervalChangeRef".
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get { return _ActualIntervalChange; }
            set { _ActualIntervalChange = value; MarkDirty("ActualIntervalChangeRef"); }
        }
        /// <summary>
        /// Second event reference, for the actual minor interval, tagged
        /// "EventRef::actualMinorIntervalChange".
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("actualMinorIntervalChangeRef")]
        public string ActualMinorIntervalChangeRef
        {
            get { return _ActualMinorIntervalChange; }
            set { _ActualMinorIntervalChange = value; MarkDirty("ActualMinorIntervalChangeRef"); }
        }
    }

    public  class CategoryDateTimeXAxisDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already seen this map returns here; no dependent type is
            // registered on the first sighting either.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Time-axis entries go in first, and the keys added below replace any inherited entry
            // with the same name.
            TimeAxisBaseDescriptionMetadata.FillMetadata(metadata);
            // The metadata names the exported type TimeAxisDisplayType, while the description
            // holds the value as a string.
            metadata["DisplayType"] = "ExportedType:string:TimeAxisDisplayType";
            // A companion key with the "@names" suffix lists the allowed names, separated by
            // semicolons; here there are two, Continuous and Discrete.
            metadata["DisplayType@names"] = "Continuous;Discrete";
            metadata["Interval"] = "Number:long";
            metadata["ActualInterval"] = "Number:long";
            metadata["MinorInterval"] = "Number:long";
            metadata["ActualMinorInterval"] = "Number:long";
            // Both change-event keys end in "Ref", matching the client names given by
            // ClientNameAttribute.
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// The factory and the map are registered on every call, including repeated calls on
			// the same context.
			context.RegisterDescriptionConstructor("CategoryDateTimeXAxis", delegate{ return new CategoryDateTimeXAxisDescription(); });
			context.Register("CategoryDateTimeXAxis", _metadata);
        }
    }
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryDateTimeXAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionMetadata.Register(context);
        }
    }
}
