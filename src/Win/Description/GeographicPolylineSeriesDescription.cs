/*
 * Describes a concrete polyline map series whose members are the shape style: a selector
 * reference, fill, stroke, stroke thickness, opacity and a style-shape event reference. The
 * metadata class copies the shape-series base entries and adds these. It registers the style-shape
 * event-argument metadata once per context, then registers a factory for new descriptions and the
 * dictionary under the Type name. The module class is the entry point that starts this
 * registration.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public class GeographicPolylineSeriesDescription: GeographicShapeSeriesBaseDescription
    {
        /// <summary>
        /// Until set, the strings are null and both doubles are 0.
        /// </summary>
        private string _shapeStyleSelectorRef;
        private string _shapeFill;
        private string _shapeStroke;
        private double _shapeStrokeThickness;
        private double _shapeOpacity;
        private string _styleShape;

        /// <summary>
        /// The literal is shared with both RegisterDescriptionConstructor and Register, so all
        /// three must change together.
        /// </summary>
        public override string Type { get { return "GeographicPolylineSeries"; } }



        /// <inheritdoc />
        [ClientName("shapeStyleSelectorRef")]
        public string ShapeStyleSelectorRef {
            get {
                return _shapeStyleSelectorRef;
            }
            
            set {
                _shapeStyleSelectorRef = value;
                this.MarkDirty("ShapeStyleSelectorRef");
            }
        }

        /// <inheritdoc />
        [ClientName("shapeFill")]
        public string ShapeFill {
            get {
                return _shapeFill;
            }
            
            set {
                _shapeFill = value;
                this.MarkDirty("ShapeFill");
            }
        }

        /// <inheritdoc />
        [ClientName("shapeStroke")]
        public string ShapeStroke {
            get {
                return _shapeStroke;
            }
            
            set {
                _shapeStroke = value;
                this.MarkDirty("ShapeStroke");
            }
        }

        /// <inheritdoc />
        [ClientName("shapeStrokeThickness")]
        public double ShapeStrokeThickness {
            get {
                return _shapeStrokeThickness;
            }
            
            set {
                _shapeStrokeThickness = value;
                this.MarkDirty("ShapeStrokeThickness");
            }
        }

        /// <inheritdoc />
        [ClientName("shapeOpacity")]
        public double ShapeOpacity {
            get {
                return _shapeOpacity;
            }
            
            set {
                _shapeOpacity = value;
                this.MarkDirty("ShapeOpacity");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("styleShapeRef")]
        public string StyleShapeRef {
            get {
                return _styleShape;
            }
            
            set {
                // Backed by _styleShape, without the Ref suffix. FillMetadata describes the key as
                // EventRef::styleShape.
                _styleShape = value;
                this.MarkDirty("StyleShapeRef");
            }
        }
    }


    /// <inheritdoc />
    public class GeographicPolylineSeriesDescriptionMetadata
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
            context.MarkSeen(_metadata);
            
            // Runs only on the first pass for a context, after MarkSeen, and matches the
            // styleShape event reference.
            StyleShapeEventArgsDescriptionMetadata.Register( context );
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // The shape-series base entries go in first, so a key added below would replace one
            // with the same name.
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
            // The w name is ShapeStyle.Fill while the wf name is ShapeFill. Stroke, thickness and
            // opacity follow the same pattern, so one description key maps to two member names.
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
            metadata["StyleShapeRef"] = "EventRef::styleShape";
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate builds a new GeographicPolylineSeriesDescription on each invocation. It
            // is registered before the metadata, and only concrete types in this hierarchy
            // register one.
            context.RegisterDescriptionConstructor("GeographicPolylineSeries", new System.Func<object>(delegate { return new GeographicPolylineSeriesDescription(); }));
            context.Register("GeographicPolylineSeries", _metadata);
        }
    }

    /// <inheritdoc />
    [DontObfuscate]
    public class GeographicPolylineSeriesDescriptionModule
    {
        /// <summary>
        /// Registers types in this assembly.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            // Single entry point; it forwards the context to the metadata class's Register.
            GeographicPolylineSeriesDescriptionMetadata.Register(context);
        }
    }
}
