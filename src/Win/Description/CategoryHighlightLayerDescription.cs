/*
 * Describes a category highlight annotation layer and registers its factory and metadata under
 * "CategoryHighlightLayer". The metadata map first copies every entry from
 * AnnotationLayerDescriptionMetadata.FillMetadata and then adds the target axis reference, the
 * interpolation flag and the band width. The module class forwards to the metadata Register.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  class CategoryHighlightLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// Reference string for the target axis; the metadata tags it as a DataRef of object type.
        /// </summary>
        private string _targetAxisRef;
        /// <summary>
        /// Defaults to false and is marked dirty only once it is assigned.
        /// </summary>
        private bool _useInterpolation;
        /// <summary>
        /// Defaults to 0.0 until assigned.
        /// </summary>
        private double _bandHighlightWidth;
        /// <summary>
        /// Must match the name that Register uses for the factory and the map.
        /// </summary>
        public override string Type { get { return "CategoryHighlightLayer"; } }
        public CategoryHighlightLayerDescription()
        {        
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("targetAxisRef")]
        public string TargetAxisRef 
        { 
            get { return _targetAxisRef; }
            set { _targetAxisRef = value; MarkDirty("TargetAxisRef"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("useInterpolation")]
        public bool UseInterpolation 
        { 
            get { return _useInterpolation; }
            set { _useInterpolation = value; MarkDirty("UseInterpolation"); }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("bandHighlightWidth")]
        public double BandHighlightWidth 
        { 
            get { return _bandHighlightWidth; }
            set { _bandHighlightWidth = value; MarkDirty("BandHighlightWidth"); }
        }
    }
    
    public  class CategoryHighlightLayerDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Annotation-layer entries go in first, so any of them that shares a key with the
            // lines below is replaced.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            // The reference entry uses the same prefix form as the callout entries, with key:name
            // pairs ahead of the type.
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
            metadata["BandHighlightWidth"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// Runs on every call, even when EnsureMetadata returned early for an already seen map.
			context.RegisterDescriptionConstructor("CategoryHighlightLayer", delegate{ return new CategoryHighlightLayerDescription(); });
			context.Register("CategoryHighlightLayer", _metadata);
        }
    }
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryHighlightLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Same effect as calling CategoryHighlightLayerDescriptionMetadata.Register directly.
            CategoryHighlightLayerDescriptionMetadata.Register(context);
        }
    }
}
