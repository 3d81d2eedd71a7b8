/*
 * Describes a concrete proportional-symbol map series, adding member paths for latitude,
 * longitude, radius, label and fill. It also adds radius and fill scale descriptions with their
 * global-value flags, brightness values, style permissions, item search settings and two
 * style-assignment event references. The class derives directly from
 * GeographicMarkerSeriesDescription, and its metadata fill chains to that type's fill, so the
 * marker entries are included. The metadata is registered once per context; a factory delegate
 * creates new descriptions. The module class's Register is the entry point.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public class GeographicProportionalSymbolSeriesDescription: GeographicMarkerSeriesDescription
    {
        /// <summary>
        /// Defaults until set: strings and both scale references are null, every bool is false, and
        /// the doubles and _itemSearchThreshold are 0.
        /// </summary>
        private string _latitudeMemberPath;
        private string _longitudeMemberPath;
        private string _radiusMemberPath;
        private SizeScaleDescription _radiusScale;
        private string _labelMemberPath;
        private string _fillMemberPath;
        private BrushScaleDescription _fillScale;
        private bool _fillScaleUseGlobalValues;
        private bool _markerOutlineUsesFillScale;
        private double _markerOutlineBrightness;
        private double _markerBrushBrightness;
        private bool _radiusScaleUseGlobalValues;
        private bool _isCustomScatterStyleAllowed;
        private bool _isCustomScatterMarkerStyleAllowed;
        private string _itemSearchMode;
        private int _itemSearchThreshold;
        private string _assigningScatterStyle;
        private string _assigningScatterMarkerStyle;

        /// <summary>
        /// The literal is shared with RegisterDescriptionConstructor and Register in the metadata
        /// class.
        /// </summary>
        public override string Type { get { return "GeographicProportionalSymbolSeries"; } }



        /// <inheritdoc />
        [ClientName("latitudeMemberPath")]
        public string LatitudeMemberPath {
            get {
                return _latitudeMemberPath;
            }
            
            set {
                _latitudeMemberPath = value;
                // The path is stored as any string, with no check that it names a member;
                // FillMetadata describes this and the other member paths as String.
                this.MarkDirty("LatitudeMemberPath");
            }
        }

        /// <inheritdoc />
        [ClientName("longitudeMemberPath")]
        public string LongitudeMemberPath {
            get {
                return _longitudeMemberPath;
            }
            
            set {
                _longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
            }
        }

        /// <inheritdoc />
        [ClientName("radiusMemberPath")]
        public string RadiusMemberPath {
            get {
                return _radiusMemberPath;
            }
            
            set {
                _radiusMemberPath = value;
                this.MarkDirty("RadiusMemberPath");
            }
        }

        /// <inheritdoc />
        [ClientName("radiusScale")]
        public SizeScaleDescription RadiusScale {
            get {
                return _radiusScale;
            }
            
            set {
                _radiusScale = value;
                // The description object is stored as passed and may be null; FillMetadata
                // describes it as ExportedType:SizeScale.
                this.MarkDirty("RadiusScale");
            }
        }

        /// <inheritdoc />
        [ClientName("labelMemberPath")]
        public string LabelMemberPath {
            get {
                return _labelMemberPath;
            }
            
            set {
                _labelMemberPath = value;
                this.MarkDirty("LabelMemberPath");
            }
        }

        /// <inheritdoc />
        [ClientName("fillMemberPath")]
        public string FillMemberPath {
            get {
                return _fillMemberPath;
            }
            
            set {
                _fillMemberPath = value;
                this.MarkDirty("FillMemberPath");
            }
        }

        /// <inheritdoc />
        [ClientName("fillScale")]
        public BrushScaleDescription FillScale {
            get {
                return _fillScale;
            }
            
            set {
                _fillScale = value;
                // Stored as passed and may be null; the BrushScale metadata is registered in
                // EnsureMetadata so this type is described in the same context.
                this.MarkDirty("FillScale");
            }
        }

        /// <inheritdoc />
        [ClientName("fillScaleUseGlobalValues")]
        public bool FillScaleUseGlobalValues {
            get {
                return _fillScaleUseGlobalValues;
            }
            
            set {
                _fillScaleUseGlobalValues = value;
                // Setting a flag to false calls MarkDirty just as true does; the setters never
                // compare with the old value, so repeating a value also marks it dirty.
                this.MarkDirty("FillScaleUseGlobalValues");
            }
        }

        /// <inheritdoc />
        [ClientName("markerOutlineUsesFillScale")]
        public bool MarkerOutlineUsesFillScale {
            get {
                return _markerOutlineUsesFillScale;
            }
            
            set {
                _markerOutlineUsesFillScale = value;
                this.MarkDirty("MarkerOutlineUsesFillScale");
            }
        }

        /// <inheritdoc />
        [ClientName("markerOutlineBrightness")]
        public double MarkerOutlineBrightness {
            get {
                return _markerOutlineBrightness;
            }
            
            set {
                _markerOutlineBrightness = value;
                // Neither brightness setter limits its range, so any double, including negatives,
                // is stored.
                this.MarkDirty("MarkerOutlineBrightness");
            }
        }

        /// <inheritdoc />
        [ClientName("markerBrushBrightness")]
        public double MarkerBrushBrightness {
            get {
                return _markerBrushBrightness;
            }
            
            set {
                _markerBrushBrightness = value;
                this.MarkDirty("MarkerBrushBrightness");
            }
        }

        /// <inheritdoc />
        [ClientName("radiusScaleUseGlobalValues")]
        public bool RadiusScaleUseGlobalValues {
            get {
                return _radiusScaleUseGlobalValues;
            }
            
            set {
                _radiusScaleUseGlobalValues = value;
                this.MarkDirty("RadiusScaleUseGlobalValues");
            }
        }

        /// <inheritdoc />
        [ClientName("isCustomScatterStyleAllowed")]
        public bool IsCustomScatterStyleAllowed {
            get {
                return _isCustomScatterStyleAllowed;
            }
            
            set {
                _isCustomScatterStyleAllowed = value;
                this.MarkDirty("IsCustomScatterStyleAllowed");
            }
        }

        /// <inheritdoc />
        [ClientName("isCustomScatterMarkerStyleAllowed")]
        public bool IsCustomScatterMarkerStyleAllowed {
            get {
                return _isCustomScatterMarkerStyleAllowed;
            }
            
            set {
                _isCustomScatterMarkerStyleAllowed = value;
                this.MarkDirty("IsCustomScatterMarkerStyleAllowed");
            }
        }

        /// <inheritdoc />
        [ClientName("itemSearchMode")]
        public string ItemSearchMode {
            get {
                return _itemSearchMode;
            }
            
            set {
                // The setter does not check the value against the six names in
                // "ItemSearchMode@names", so unlisted strings are stored unchanged.
                _itemSearchMode = value;
                this.MarkDirty("ItemSearchMode");
            }
        }

        /// <inheritdoc />
        [ClientName("itemSearchThreshold")]
        public int ItemSearchThreshold {
            get {
                return _itemSearchThreshold;
            }
            
            set {
                _itemSearchThreshold = value;
                // An int with no range check; it starts at 0.
                this.MarkDirty("ItemSearchThreshold");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("assigningScatterStyleRef")]
        public string AssigningScatterStyleRef {
            get {
                return _assigningScatterStyle;
            }
            
            set {
                _assigningScatterStyle = value;
                // Backed by _assigningScatterStyle, without the Ref suffix, and described as
                // EventRef::assigningScatterStyle. AssigningScatterMarkerStyleRef below follows
                // the same pattern.
                this.MarkDirty("AssigningScatterStyleRef");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("assigningScatterMarkerStyleRef")]
        public string AssigningScatterMarkerStyleRef {
            get {
                return _assigningScatterMarkerStyle;
            }
            
            set {
                _assigningScatterMarkerStyle = value;
                this.MarkDirty("AssigningScatterMarkerStyleRef");
            }
        }
    }


    /// <inheritdoc />
    public class GeographicProportionalSymbolSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null){
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Before MarkSeen, a context that already reports this dictionary skips the four
            // registrations below.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            
            // Registers the two scale types behind RadiusScale and FillScale and the two
            // event-argument types behind the EventRef entries.
            SizeScaleDescriptionMetadata.Register( context );
            BrushScaleDescriptionMetadata.Register( context );
            AssigningScatterStyleEventArgsDescriptionMetadata.Register( context );
            AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register( context );
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // Chains to GeographicMarkerSeries rather than either Base metadata class, matching
            // the class's direct base type. The keys below are added after the marker entries and
            // overwrite any with the same name.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["LatitudeMemberPath"] = "String";
            metadata["LongitudeMemberPath"] = "String";
            metadata["RadiusMemberPath"] = "String";
            // Unlike the member paths, the scale entries name an exported type instead of String.
            metadata["RadiusScale"] = "ExportedType:SizeScale";
            metadata["LabelMemberPath"] = "String";
            metadata["FillMemberPath"] = "String";
            metadata["FillScale"] = "ExportedType:BrushScale";
            metadata["FillScaleUseGlobalValues"] = "Boolean";
            metadata["MarkerOutlineUsesFillScale"] = "Boolean";
            metadata["MarkerOutlineBrightness"] = "Number:double";
            metadata["MarkerBrushBrightness"] = "Number:double";
            metadata["RadiusScaleUseGlobalValues"] = "Boolean";
            metadata["IsCustomScatterStyleAllowed"] = "Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            // Six names, from Auto to None; the key has no property of its own.
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each invocation of the delegate returns a new
            // GeographicProportionalSymbolSeriesDescription. It is registered before the metadata
            // dictionary.
            context.RegisterDescriptionConstructor("GeographicProportionalSymbolSeries", new System.Func<object>(delegate { return new GeographicProportionalSymbolSeriesDescription(); }));
            context.Register("GeographicProportionalSymbolSeries", _metadata);
        }
    }

    /// <inheritdoc />
    [DontObfuscate]
    public class GeographicProportionalSymbolSeriesDescriptionModule
    {
        /// <summary>
        /// Registers types in this assembly.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            // Single entry point for this series; it forwards to the metadata class, whose
            // EnsureMetadata pulls in the scale and event-argument types.
            GeographicProportionalSymbolSeriesDescriptionMetadata.Register(context);
        }
    }
}
