/*
 * Describes a geographic tile series, which adds a tile imagery description and an
 * image-tiles-ready event reference to the shape series base. Setters store values and call
 * MarkDirty with the property name. Metadata registration fills a shared dictionary once,
 * registers the imagery and event argument descriptions once per context, and then registers a
 * constructor and the dictionary under GeographicTileSeries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description of a geographic tile series.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public class GeographicTileSeriesDescription : GeographicShapeSeriesBaseDescription
    {	
        /// <summary>
        /// Holds a nested imagery description, whose metadata is registered from EnsureMetadata.
        /// </summary>
        private GeographicMapImageryDescription _tileImagery;
        private string _imageTilesReady;

        /// <summary>
        /// Must match the name used in both registrations below.
        /// </summary>
        public override string Type { get { return "GeographicTileSeries"; } }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicTileSeriesDescription()
            : base()
        {
        }
        
        /// <summary>
        /// Gets and sets the TileImagery value for binding.
        /// </summary>
        [ClientName("tileImagery")]	
        public GeographicMapImageryDescription TileImagery
        {
            get { return _tileImagery; }
            set
            {
                _tileImagery = value;
                this.MarkDirty("TileImagery");
            }
        }
        
		/// <summary>
		/// Gets and sets 'ImageTilesReady' Event Reference.
		/// </summary>
		[ClientName("imageTilesReadyRef")]
		[NativeProperty]
		public string ImageTilesReadyRef
		{
			get { return _imageTilesReady; }
			set
			{
				_imageTilesReady = value;
				this.MarkDirty("ImageTilesReadyRef");
			}
		}

    }
    
    /// <summary>
    /// GeographicTileSeries metadata description
    /// </summary>
    public class GeographicTileSeriesDescriptionMetadata
    {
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

			context.MarkSeen(_metadata);
			
			// Only these two nested descriptions are registered here. The shape base's own nested
			// registrations run only when that base's Register is called, because only its
			// FillMetadata is used below.
			GeographicMapImageryDescriptionMetadata.Register(context);
			ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited shape series entries go in first, so the two keys below are added on top
            // of them.
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            
            metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
            metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
			// Each call of the lambda creates a fresh, unset description.
			context.RegisterDescriptionConstructor("GeographicTileSeries", () => new GeographicTileSeriesDescription());
            context.Register("GeographicTileSeries", _metadata);
        }
    }
    
    /// <summary>
    /// Module for registering GeographicTileSeries metadata.
    /// </summary>
    [DontObfuscate]
    public class GeographicTileSeriesDescriptionModule
    {
        /// <summary>
        /// Registers GeographicTileSeries metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicTileSeriesDescriptionMetadata.Register(context);
        }
    }
}
