/*
 * Adds angle-axis settings to the category-axis base description and registers them under
 * "CategoryAngleAxis". Its metadata map first receives every entry that
 * CategoryAxisBaseDescriptionMetadata.FillMetadata writes, then adds its own keys, so the
 * registered map covers inherited and new properties together. The module class is an entry point
 * that forwards to the metadata Register.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryAngleAxisDescription : CategoryAxisBaseDescription
    {
        /// <summary>
        /// All five numeric fields default to 0.0, and only an explicit assignment marks them
        /// dirty.
        /// </summary>
        private double _startAngleOffset;
        private double _interval;
        private double _actualInterval;
        private double _minorInterval;
        private double _actualMinorInterval;
        /// <summary>
        /// Holds a reference string for the actual-interval change event, not a value; the metadata
        /// tags it "EventRef::actualIntervalChange".
        /// </summary>
        private string _ActualIntervalChange;

        /// <summary>
        /// Overrides the base name "CategoryAxisBase" so that the factory registered under
        /// "CategoryAngleAxis" yields a description that reports the same name.
        /// </summary>
        public override string Type { get { return "CategoryAngleAxis"; } }

        public CategoryAngleAxisDescription()
        {        
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("startAngleOffset")]
        public double StartAngleOffset 
        { 
            get { return _startAngleOffset; }
            set { _startAngleOffset = value; MarkDirty("StartAngleOffset"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("interval")]
        public double Interval 
        { 
            get { return _interval; }
            set { _interval = value; MarkDirty("Interval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualInterval")]
        public double ActualInterval 
        { 
            get { return _actualInterval; }
            set { _actualInterval = value; MarkDirty("ActualInterval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("minorInterval")]
        public double MinorInterval 
        { 
            get { return _minorInterval; }
            set { _minorInterval = value; MarkDirty("MinorInterval"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualMinorInterval")]
        public double ActualMinorInterval 
        { 
            get { return _actualMinorInterval; }
            set { _actualMinorInterval = value; MarkDirty("ActualMinorInterval"); }
        }
        /// <summary>
        /// The client name carries the "Ref" suffix and matches the metadata key
        /// "ActualIntervalChangeRef".
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute][Infragistics.Portable.Runtime.ClientNameAttribute("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get { return _ActualIntervalChange; }
            set { _ActualIntervalChange = value; MarkDirty("ActualIntervalChangeRef"); }
        }
    }

    public  class CategoryAngleAxisDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The first sighting registers no dependent type here: the base axis entries are
            // copied in by FillMetadata, and CategoryAxisBaseDescriptionMetadata.Register is not
            // called.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries are written first so that a repeated key would overwrite the inherited
            // value. None of the keys below repeats one set by the category-axis base lines.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            // Interval values are doubles here, while the date-time category axis declares them as
            // "Number:long".
            metadata["StartAngleOffset"] = "Number:double";
            metadata["Interval"]= "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// Runs on every call, even when EnsureMetadata returned early because the context had
			// already seen the map.
			context.RegisterDescriptionConstructor("CategoryAngleAxis", delegate{ return new CategoryAngleAxisDescription(); });
			context.Register("CategoryAngleAxis", _metadata);
        }
    }
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryAngleAxisDescriptionModule
    {
        /// <summary>
        /// Registering through the module has the same effect as calling
        /// CategoryAngleAxisDescriptionMetadata.Register directly.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CategoryAngleAxisDescriptionMetadata.Register(context);
        }
    }
}
