/*
 * Describes a geographic shape series, adding shape styling, marker settings and a style event
 * reference on top of the shape series base. Setters store values and call MarkDirty with the
 * property name. The metadata class extends the base dictionary with seventeen property entries
 * and four @names lists. Register fills the dictionary once and registers the style shape argument
 * description once per context. It then registers a constructor and the dictionary under
 * GeographicShapeSeries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description of a geographic shape series.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public class GeographicShapeSeriesDescription : GeographicShapeSeriesBaseDescription
    {	
        /// <summary>
        /// Holds a reference name, not an object. The metadata types it as a DataRef to object
        /// under both tagged names.
        /// </summary>
        private string _shapeStyleSelectorRef;
        /// <summary>
        /// Shape colors are plain strings typed as String in the metadata, while the marker brush
        /// and outline strings below are typed as Brush.
        /// </summary>
        private string _shapeFill;
        private string _shapeStroke;
        /// <summary>
        /// Zero until set, as for every double field here, so a description that is never assigned
        /// a thickness or opacity carries 0.
        /// </summary>
        private double _shapeStrokeThickness;
        private double _shapeOpacity;
        /// <summary>
        /// Stored as one of the fourteen MarkerType names listed in the metadata, from Unset to
        /// Hidden.
        /// </summary>
        private string _markerType;
        /// <summary>
        /// The outline and fill modes each accept three names. Both include Auto and Normal and
        /// differ only in their third name.
        /// </summary>
        private string _markerOutlineMode;
        private string _markerFillMode;
        private string _markerTemplateRef;
        private string _markerBrush;
        private string _markerOutline;
        private double _markerThickness;
        private string _markerCollisionAvoidance;
        /// <summary>
        /// The Actual fields are set like the others. Nothing in this description derives them from
        /// the non-Actual fields.
        /// </summary>
        private string _actualMarkerTemplateRef;
        private string _actualMarkerBrush;
        private string _actualMarkerOutline;
        private string _styleShape;

        /// <summary>
        /// Must match the name used in both RegisterDescriptionConstructor and context.Register
        /// below.
        /// </summary>
        public override string Type { get { return "GeographicShapeSeries"; } }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicShapeSeriesDescription()
            : base()
        {
        }
        
        /// <summary>
        /// Gets and sets the ShapeStyleSelectorRef value for binding.
        /// </summary>
        [ClientName("shapeStyleSelectorRef")]	
        public string ShapeStyleSelectorRef
        {
            get { return _shapeStyleSelectorRef; }
            set
            {
                _shapeStyleSelectorRef = value;
                this.MarkDirty("ShapeStyleSelectorRef");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ShapeFill value for binding.
        /// </summary>
        [ClientName("shapeFill")]	
        public string ShapeFill
        {
            get { return _shapeFill; }
            set
            {
                _shapeFill = value;
                // The field is assigned before MarkDirty, so any reader that MarkDirty triggers
                // sees the new fill. The same order holds in every setter in this class.
                this.MarkDirty("ShapeFill");
            }
        }
        
        /// <summary>
        /// Gets and sets the ShapeStroke value for binding.
        /// </summary>
        [ClientName("shapeStroke")]	
        public string ShapeStroke
        {
            get { return _shapeStroke; }
            set
            {
                _shapeStroke = value;
                this.MarkDirty("ShapeStroke");
            }
        }
        
        /// <summary>
        /// Gets and sets the ShapeStrokeThickness value for binding.
        /// </summary>
        [ClientName("shapeStrokeThickness")]	
        public double ShapeStrokeThickness
        {
            get { return _shapeStrokeThickness; }
            set
            {
                _shapeStrokeThickness = value;
                this.MarkDirty("ShapeStrokeThickness");
            }
        }
        
        /// <summary>
        /// Gets and sets the ShapeOpacity value for binding.
        /// </summary>
        [ClientName("shapeOpacity")]	
        public double ShapeOpacity
        {
            get { return _shapeOpacity; }
            set
            {
                _shapeOpacity = value;
                this.MarkDirty("ShapeOpacity");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the MarkerType value for binding.
        /// </summary>
        [ClientName("markerType")]	
        public string MarkerType
        {
            get { return _markerType; }
            set
            {
                _markerType = value;
                this.MarkDirty("MarkerType");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the MarkerOutlineMode value for binding.
        /// </summary>
        [ClientName("markerOutlineMode")]	
        public string MarkerOutlineMode
        {
            get { return _markerOutlineMode; }
            set
            {
                _markerOutlineMode = value;
                this.MarkDirty("MarkerOutlineMode");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the MarkerFillMode value for binding.
        /// </summary>
        [ClientName("markerFillMode")]	
        public string MarkerFillMode
        {
            get { return _markerFillMode; }
            set
            {
                _markerFillMode = value;
                this.MarkDirty("MarkerFillMode");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the MarkerTemplateRef value for binding.
        /// </summary>
        [ClientName("markerTemplateRef")]	
        public string MarkerTemplateRef
        {
            get { return _markerTemplateRef; }
            set
            {
                _markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Gets and sets the MarkerBrush value for binding.
        /// </summary>
        [ClientName("markerBrush")]	
        public string MarkerBrush
        {
            get { return _markerBrush; }
            set
            {
                _markerBrush = value;
                this.MarkDirty("MarkerBrush");
            }
        }
        
        /// <summary>
        /// Gets and sets the MarkerOutline value for binding.
        /// </summary>
        [ClientName("markerOutline")]	
        public string MarkerOutline
        {
            get { return _markerOutline; }
            set
            {
                _markerOutline = value;
                this.MarkDirty("MarkerOutline");
            }
        }
        
        /// <summary>
        /// Gets and sets the MarkerThickness value for binding.
        /// </summary>
        [ClientName("markerThickness")]	
        public double MarkerThickness
        {
            get { return _markerThickness; }
            set
            {
                _markerThickness = value;
                this.MarkDirty("MarkerThickness");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the MarkerCollisionAvoidance value for binding.
        /// </summary>
        [ClientName("markerCollisionAvoidance")]	
        public string MarkerCollisionAvoidance
        {
            get { return _markerCollisionAvoidance; }
            set
            {
                _markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ActualMarkerTemplateRef value for binding.
        /// </summary>
        [ClientName("actualMarkerTemplateRef")]	
        public string ActualMarkerTemplateRef
        {
            get { return _actualMarkerTemplateRef; }
            set
            {
                _actualMarkerTemplateRef = value;
                this.MarkDirty("ActualMarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Gets and sets the ActualMarkerBrush value for binding.
        /// </summary>
        [ClientName("actualMarkerBrush")]	
        public string ActualMarkerBrush
        {
            get { return _actualMarkerBrush; }
            set
            {
                _actualMarkerBrush = value;
                this.MarkDirty("ActualMarkerBrush");
            }
        }
        
        /// <summary>
        /// Gets and sets the ActualMarkerOutline value for binding.
        /// </summary>
        [ClientName("actualMarkerOutline")]	
        public string ActualMarkerOutline
        {
            get { return _actualMarkerOutline; }
            set
            {
                _actualMarkerOutline = value;
                this.MarkDirty("ActualMarkerOutline");
            }
        }
        
		/// <summary>
		/// Gets and sets 'StyleShape' Event Reference.
		/// </summary>
		[ClientName("styleShapeRef")]
		[NativeProperty]
		public string StyleShapeRef
		{
			get { return _styleShape; }
			set
			{
				_styleShape = value;
				this.MarkDirty("StyleShapeRef");
			}
		}
		
    }
    
    /// <summary>
    /// GeographicShapeSeries metadata description
    /// </summary>
    public class GeographicShapeSeriesDescriptionMetadata
    {
        /// <summary>
        /// Filled once for the process and then reused. It also acts as the key HasMetadata checks
        /// per context.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
		
			// A context that has already seen this dictionary skips the style shape argument
			// registration. Register still re-registers the constructor and the dictionary.
			if (context.HasMetadata(_metadata))
				return;

			// Marked before the nested registration, so a chain of registrations that returns here
			// stops at the check above.
			context.MarkSeen(_metadata);
			
			StyleShapeEventArgsDescriptionMetadata.Register(context);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Starts from the full shape series base entries, which themselves include the map
            // series host entries, so this dictionary also covers inherited properties.
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            
            // The parenthesized prefix pairs a w name and a wf name with the property, here
            // ShapeStyleSelector for both. The text after it gives the type as a DataRef to
            // object.
            metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
            // For the shape styling keys the two tagged names differ. Under w the value maps to
            // ShapeStyle.Fill and under wf to ShapeFill, and stroke, thickness and opacity split
            // the same way.
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            // Fourteen semicolon-separated names. The string MarkerType property is expected to
            // hold one of them.
            metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
            metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
            metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            // Typed as Brush even though the backing property is a string.
            metadata["MarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["MarkerThickness"] = "Number:double";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            // Five collision avoidance names, the same list the symbol series uses for its
            // property of the same name.
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["ActualMarkerBrush"] = "Brush";
            metadata["ActualMarkerOutline"] = "Brush";
            metadata["StyleShapeRef"] = "EventRef::styleShape";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
			// The lambda creates a new, unset description each time the context invokes it.
			context.RegisterDescriptionConstructor("GeographicShapeSeries", () => new GeographicShapeSeriesDescription());
            context.Register("GeographicShapeSeries", _metadata);
        }
    }
    
    /// <summary>
    /// Module for registering GeographicShapeSeries metadata.
    /// </summary>
    [DontObfuscate]
    public class GeographicShapeSeriesDescriptionModule
    {
        /// <summary>
        /// Registers GeographicShapeSeries metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicShapeSeriesDescriptionMetadata.Register(context);
        }
    }
}
