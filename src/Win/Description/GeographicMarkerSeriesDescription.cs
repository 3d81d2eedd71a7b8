/*
 * Describes marker appearance for map series: shape kind, thickness, outline and fill modes,
 * template, brushes and a marker count. It also carries "Actual" counterparts of the template and
 * both brushes. Each setter stores its value and passes the property name to MarkDirty. The
 * metadata class layers these entries over the GeographicMapSeriesHost entries. For each
 * string-typed enumeration it adds a companion "@names" key whose value is a semicolon-separated
 * list of names.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public abstract class  GeographicMarkerSeriesDescription: GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Strings start as null, and _markerThickness and _maximumMarkers start at 0, until a
        /// setter assigns them.
        /// </summary>
        private string _markerType;
        private double _markerThickness;
        private string _markerOutlineMode;
        private string _markerFillMode;
        private string _markerTemplateRef;
        private string _markerBrush;
        private string _markerOutline;
        private int _maximumMarkers;
        private string _actualMarkerTemplateRef;
        private string _actualMarkerBrush;
        private string _actualMarkerOutline;

        /// <summary>
        /// Overrides the host Type with the literal used in context.Register.
        /// GeographicMarkerSeriesBaseDescription overrides it again.
        /// </summary>
        public override string Type { get { return "GeographicMarkerSeries"; } }



        /// <inheritdoc />
        [ClientName("markerType")]
        public string MarkerType {
            get {
                return _markerType;
            }
            
            set {
                _markerType = value;
                // The setter does not check the value against the "MarkerType@names" list, so any
                // string, including null, is stored and marked dirty.
                this.MarkDirty("MarkerType");
            }
        }

        /// <inheritdoc />
        [ClientName("markerThickness")]
        public double MarkerThickness {
            get {
                return _markerThickness;
            }
            
            set {
                _markerThickness = value;
                this.MarkDirty("MarkerThickness");
            }
        }

        /// <inheritdoc />
        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode {
            get {
                return _markerOutlineMode;
            }
            
            set {
                _markerOutlineMode = value;
                this.MarkDirty("MarkerOutlineMode");
            }
        }

        /// <inheritdoc />
        [ClientName("markerFillMode")]
        public string MarkerFillMode {
            get {
                return _markerFillMode;
            }
            
            set {
                _markerFillMode = value;
                this.MarkDirty("MarkerFillMode");
            }
        }

        /// <inheritdoc />
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef {
            get {
                return _markerTemplateRef;
            }
            
            set {
                _markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }

        /// <inheritdoc />
        [ClientName("markerBrush")]
        public string MarkerBrush {
            get {
                return _markerBrush;
            }
            
            set {
                _markerBrush = value;
                // Kept as a plain string here, while FillMetadata describes the key as Brush;
                // MarkerOutline and both Actual brushes are handled the same way.
                this.MarkDirty("MarkerBrush");
            }
        }

        /// <inheritdoc />
        [ClientName("markerOutline")]
        public string MarkerOutline {
            get {
                return _markerOutline;
            }
            
            set {
                _markerOutline = value;
                this.MarkDirty("MarkerOutline");
            }
        }

        /// <inheritdoc />
        [ClientName("maximumMarkers")]
        public int MaximumMarkers {
            get {
                return _maximumMarkers;
            }
            
            set {
                // No range check is made, so zero or negative counts are stored as given.
                _maximumMarkers = value;
                this.MarkDirty("MaximumMarkers");
            }
        }

        /// <inheritdoc />
        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef {
            get {
                return _actualMarkerTemplateRef;
            }
            
            set {
                _actualMarkerTemplateRef = value;
                // Has a setter like the user-facing members, and its metadata entry mirrors
                // MarkerTemplateRef's with Actual names in both the w and wf slots.
                this.MarkDirty("ActualMarkerTemplateRef");
            }
        }

        /// <inheritdoc />
        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush {
            get {
                return _actualMarkerBrush;
            }
            
            set {
                _actualMarkerBrush = value;
                this.MarkDirty("ActualMarkerBrush");
            }
        }

        /// <inheritdoc />
        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline {
            get {
                return _actualMarkerOutline;
            }
            
            set {
                _actualMarkerOutline = value;
                this.MarkDirty("ActualMarkerOutline");
            }
        }
    }


    /// <inheritdoc />
    public class GeographicMarkerSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null){
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            // No related types are registered after the mark, unlike the imagery and polyline
            // metadata.
            context.MarkSeen(_metadata);
            
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // The host fill itself starts from the SeriesDescription entries, so the finished
            // dictionary holds series, host and marker keys, in that order of assignment.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            // Fourteen names, from Unset to Hidden. The key is the property name plus "@names" and
            // has no property of its own.
            metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerThickness"] = "Number:double";
            metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
            // Three names. MarkerFillMode below also has three, with MatchMarkerOutline in place
            // of MatchMarkerBrush.
            metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
            metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
            // Both the w and wf names are MarkerTemplate, and the value ends in DataRef::object.
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["ActualMarkerBrush"] = "Brush";
            metadata["ActualMarkerOutline"] = "Brush";
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No constructor is registered because the description class is abstract.
            context.Register("GeographicMarkerSeries", _metadata);
        }
    }
}
