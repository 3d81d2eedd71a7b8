/*
 * Describes a per-item highlight annotation layer for category series and registers its factory
 * and metadata under "CategoryItemHighlightLayer". Setters store each value and pass the property
 * name to MarkDirty. The metadata map begins with the annotation-layer entries and then adds a
 * target series, a highlight type, marker settings, a band width and an unknown-value flag. The
 * two enum-like properties are held as strings, and their allowed names are listed in "@names"
 * entries.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  class CategoryItemHighlightLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// The target series can be given as a reference string here or as a plain name in the next
        /// field. The two are stored independently, and setting one does not clear the other.
        /// </summary>
        private string _targetSeriesRef;
        private string _targetSeriesName;
        private bool _useInterpolation;
        /// <summary>
        /// A string whose intended values are listed in "HighlightType@names".
        /// </summary>
        private string _highlightType;
        /// <summary>
        /// A string whose intended values are the fourteen names in "MarkerType@names".
        /// </summary>
        private string _markerType;
        /// <summary>
        /// The brush fields are strings in the description but are tagged "Brush" in the metadata.
        /// </summary>
        private string _markerBrush;
        private string _markerOutline;
        /// <summary>
        /// Reference string for the marker template, not the template itself.
        /// </summary>
        private string _markerTemplateRef;
        private double _bandHighlightWidth;
        /// <summary>
        /// Defaults to false; like every setter here, assigning it marks it dirty even when the
        /// value is unchanged.
        /// </summary>
        private bool _skipUnknownValues;
        /// <summary>
        /// Must match the name that Register uses for the factory and the map.
        /// </summary>
        public override string Type { get { return "CategoryItemHighlightLayer"; } }
        public CategoryItemHighlightLayerDescription()
        {        
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("targetSeriesRef")]
        public string TargetSeriesRef 
        { 
            get { return _targetSeriesRef; }
            set { _targetSeriesRef = value; MarkDirty("TargetSeriesRef"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("targetSeriesName")]
        public string TargetSeriesName 
        { 
            get { return _targetSeriesName; }
            set { _targetSeriesName = value; MarkDirty("TargetSeriesName"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("useInterpolation")]
        public bool UseInterpolation 
        { 
            get { return _useInterpolation; }
            set { _useInterpolation = value; MarkDirty("UseInterpolation"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("highlightType")]
        public string HighlightType 
        { 
            get { return _highlightType; }
            set { _highlightType = value; MarkDirty("HighlightType"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("markerType")]
        public string MarkerType 
        { 
            get { return _markerType; }
            set { _markerType = value; MarkDirty("MarkerType"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("markerBrush")]
        public string MarkerBrush 
        { 
            get { return _markerBrush; }
            set { _markerBrush = value; MarkDirty("MarkerBrush"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("markerOutline")]
        public string MarkerOutline 
        { 
            get { return _markerOutline; }
            set { _markerOutline = value; MarkDirty("MarkerOutline"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("markerTemplateRef")]
        public string MarkerTemplateRef 
        { 
            get { return _markerTemplateRef; }
            set { _markerTemplateRef = value; MarkDirty("MarkerTemplateRef"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("bandHighlightWidth")]
        public double BandHighlightWidth 
        { 
            get { return _bandHighlightWidth; }
            set { _bandHighlightWidth = value; MarkDirty("BandHighlightWidth"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("skipUnknownValues")]
        public bool SkipUnknownValues 
        { 
            get { return _skipUnknownValues; }
            set { _skipUnknownValues = value; MarkDirty("SkipUnknownValues"); }
        }
    }
    
    public  class CategoryItemHighlightLayerDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already seen this map returns here, but Register still registers
            // the factory and the map.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Annotation-layer entries go in first, so the keys below replace any inherited entry
            // with the same name.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["TargetSeriesName"] = "String";
            metadata["UseInterpolation"] = "Boolean";
            // The metadata names the exported enum type, while the description stores the chosen
            // name as a string.
            metadata["HighlightType"] = "ExportedType:string:CategoryItemHighlightType";
            // Three allowed names, separated by semicolons: Auto, Marker and Shape.
            metadata["HighlightType@names"] = "Auto;Marker;Shape";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            // Fourteen names from Unset to Hidden; the description setter accepts any string
            // without checking it against this list.
            metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            // Uses the same DataRef form as TargetSeriesRef, with object type.
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["BandHighlightWidth"] = "Number:double";
            // Boolean entries map to the bool properties; this one and UseInterpolation are the
            // only two in this map.
            metadata["SkipUnknownValues"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate captures no state and builds a new description for each request by
            // name.
            context.RegisterDescriptionConstructor("CategoryItemHighlightLayer", delegate{ return new CategoryItemHighlightLayerDescription(); });
			context.Register("CategoryItemHighlightLayer", _metadata);
        }
    }
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryItemHighlightLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Same effect as calling CategoryItemHighlightLayerDescriptionMetadata.Register
            // directly.
            CategoryItemHighlightLayerDescriptionMetadata.Register(context);
        }
    }
}
