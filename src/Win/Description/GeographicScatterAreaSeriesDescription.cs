/*
 * Describes a geographic scatter area series as a set of values that can be set, and registers how
 * those values are typed. Each setter stores its value and then calls MarkDirty with the property
 * name. The metadata class builds one shared name-to-type dictionary, starting from the
 * triangulating series entries and adding four of its own. Register fills that dictionary on first
 * use, registers the color scale and triangulation status argument descriptions once per context,
 * and then registers a constructor and the dictionary under the type name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description of a geographic scatter area series.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public class GeographicScatterAreaSeriesDescription : GeographicXYTriangulatingSeriesDescription
    {	
        /// <summary>
        /// Strings start as null until a setter runs, so an unset member path or event reference
        /// reads back as null.
        /// </summary>
        private string _colorMemberPath;
        private ColorScaleDescription _colorScale;
        private ColorScaleDescription _actualColorScale;
        private string _triangulationStatusChanged;

        /// <summary>
        /// The same literal is used by both the constructor registration and the metadata
        /// registration below. Renaming one without the others leaves the type name and its
        /// registered entries out of step.
        /// </summary>
        public override string Type { get { return "GeographicScatterAreaSeries"; } }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicScatterAreaSeriesDescription()
            : base()
        {
        }
        
        /// <summary>
        /// Gets and sets the ColorMemberPath value for binding.
        /// </summary>
        [ClientName("colorMemberPath")]	
        public string ColorMemberPath
        {
            get { return _colorMemberPath; }
            set
            {
                _colorMemberPath = value;
                // The field is assigned before MarkDirty runs, so anything MarkDirty triggers that
                // reads the property sees the new value. Every setter in this file follows the
                // same order.
                this.MarkDirty("ColorMemberPath");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ColorScale value for binding.
        /// </summary>
        [ClientName("colorScale")]	
        public ColorScaleDescription ColorScale
        {
            get { return _colorScale; }
            set
            {
                _colorScale = value;
                this.MarkDirty("ColorScale");
            }
        }
        
        /// <summary>
        /// Gets and sets the ActualColorScale value for binding.
        /// </summary>
        [ClientName("actualColorScale")]	
        public ColorScaleDescription ActualColorScale
        {
            get { return _actualColorScale; }
            set
            {
                _actualColorScale = value;
                this.MarkDirty("ActualColorScale");
            }
        }
        
		/// <summary>
		/// Gets and sets 'TriangulationStatusChanged' Event Reference.
		/// </summary>
		[ClientName("triangulationStatusChangedRef")]
		[NativeProperty]
		public string TriangulationStatusChangedRef
		{
			// The value is a string reference, not a handler. The metadata registers it as an
			// EventRef to triangulationStatusChanged.
			get { return _triangulationStatusChanged; }
			set
			{
				_triangulationStatusChanged = value;
				this.MarkDirty("TriangulationStatusChangedRef");
			}
		}

    }
    
    /// <summary>
    /// GeographicScatterAreaSeries metadata description
    /// </summary>
    public class GeographicScatterAreaSeriesDescriptionMetadata
    {
        /// <summary>
        /// Built once and shared by every context. The same instance is also what HasMetadata and
        /// MarkSeen check for each context.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
		
			if (context.HasMetadata(_metadata))
				return;

			// Marked before the nested registrations. A chain of Register calls that leads back
			// here then meets the check above with this dictionary already marked.
			context.MarkSeen(_metadata);
			
			ColorScaleDescriptionMetadata.Register(context);
			TriangulationStatusEventArgsDescriptionMetadata.Register(context);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so the four indexer assignments below overwrite any
            // base entry with the same key.
            GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["ColorMemberPath"] = "String";
            metadata["ColorScale"] = "ExportedType:ColorScale";
            metadata["ActualColorScale"] = "ExportedType:ColorScale";
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
			// Runs on every Register call, even when EnsureMetadata returned early for a context
			// that had already seen this dictionary.
			context.RegisterDescriptionConstructor("GeographicScatterAreaSeries", () => new GeographicScatterAreaSeriesDescription());
            context.Register("GeographicScatterAreaSeries", _metadata);
        }
    }
    
    /// <summary>
    /// Module for registering GeographicScatterAreaSeries metadata.
    /// </summary>
    [DontObfuscate]
    public class GeographicScatterAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers GeographicScatterAreaSeries metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicScatterAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
