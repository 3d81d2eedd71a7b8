/*
 * Holds the settings shared by geographic shape series, plus an abstract base that adds nothing of
 * its own, and registers metadata for both. Every property setter stores its value and then calls
 * MarkDirty with the property name. The metadata treats one string property as an enum name and
 * two as event references. Each metadata class fills a static dictionary on first use from the map
 * series host entries plus its own, marks that dictionary seen in the context, and registers it
 * under a type name. Neither metadata class registers a constructor, which fits both types being
 * abstract.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description of the common parts of geographic shape series.
	/// </summary>
    [DontObfuscate]
	[DontHide]
    public abstract class GeographicShapeSeriesBaseDescription : GeographicMapSeriesHostDescription
    {	
        /// <summary>
        /// Strings stay null, and the numeric and boolean fields start at zero and false. That is
        /// what the getters return until a setter runs.
        /// </summary>
        private string _shapeMemberPath;
        private bool _isCustomShapeStyleAllowed;
        private bool _isCustomShapeMarkerStyleAllowed;
        /// <summary>
        /// Stored as a name rather than an enum. The metadata lists five allowed names for it, for
        /// example ClosestShape.
        /// </summary>
        private string _itemSearchMode;
        /// <summary>
        /// Both thresholds are plain ints with no range check, so negative values are stored as
        /// given.
        /// </summary>
        private int _itemSearchThreshold;
        private int _itemSearchPointsThreshold;
        /// <summary>
        /// Holds a nested description. Its metadata type is registered from EnsureMetadata, not
        /// from this setter.
        /// </summary>
        private ShapeDataSourceDescription _shapefileDataSource;
        private double _shapeFilterResolution;
        /// <summary>
        /// Backs AssigningShapeStyleRef, which the metadata registers as an EventRef to
        /// assigningShapeStyle.
        /// </summary>
        private string _assigningShapeStyle;
        private string _assigningShapeMarkerStyle;

        /// <summary>
        /// Matches the name passed to context.Register in the metadata class below.
        /// </summary>
        public override string Type { get { return "GeographicShapeSeriesBase"; } }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicShapeSeriesBaseDescription()
            : base()
        {
        }
        
        /// <summary>
        /// Gets and sets the ShapeMemberPath value for binding.
        /// </summary>
        [ClientName("shapeMemberPath")]	
        public string ShapeMemberPath
        {
            get { return _shapeMemberPath; }
            set
            {
                _shapeMemberPath = value;
                // The value is stored before MarkDirty is called, so a reader triggered by that
                // call sees the new path. Every setter here uses the same order.
                this.MarkDirty("ShapeMemberPath");
            }
        }
        
        /// <summary>
        /// Gets and sets the IsCustomShapeStyleAllowed value for binding.
        /// </summary>
        [ClientName("isCustomShapeStyleAllowed")]	
        public bool IsCustomShapeStyleAllowed
        {
            get { return _isCustomShapeStyleAllowed; }
            set
            {
                _isCustomShapeStyleAllowed = value;
                this.MarkDirty("IsCustomShapeStyleAllowed");
            }
        }
        
        /// <summary>
        /// Gets and sets the IsCustomShapeMarkerStyleAllowed value for binding.
        /// </summary>
        [ClientName("isCustomShapeMarkerStyleAllowed")]	
        public bool IsCustomShapeMarkerStyleAllowed
        {
            get { return _isCustomShapeMarkerStyleAllowed; }
            set
            {
                _isCustomShapeMarkerStyleAllowed = value;
                this.MarkDirty("IsCustomShapeMarkerStyleAllowed");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ItemSearchMode value for binding.
        /// </summary>
        [ClientName("itemSearchMode")]	
        public string ItemSearchMode
        {
            get { return _itemSearchMode; }
            set
            {
                _itemSearchMode = value;
                this.MarkDirty("ItemSearchMode");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ItemSearchThreshold value for binding.
        /// </summary>
        [ClientName("itemSearchThreshold")]	
        public int ItemSearchThreshold
        {
            get { return _itemSearchThreshold; }
            set
            {
                _itemSearchThreshold = value;
                this.MarkDirty("ItemSearchThreshold");
            }
        }
        
        
        /// <summary>
        /// Gets and sets the ItemSearchPointsThreshold value for binding.
        /// </summary>
        [ClientName("itemSearchPointsThreshold")]	
        public int ItemSearchPointsThreshold
        {
            get { return _itemSearchPointsThreshold; }
            set
            {
                _itemSearchPointsThreshold = value;
                this.MarkDirty("ItemSearchPointsThreshold");
            }
        }
        
        /// <summary>
        /// Gets and sets the ShapefileDataSource value for binding.
        /// </summary>
        [ClientName("shapefileDataSource")]	
        public ShapeDataSourceDescription ShapefileDataSource
        {
            get { return _shapefileDataSource; }
            set
            {
                _shapefileDataSource = value;
                this.MarkDirty("ShapefileDataSource");
            }
        }
        
        /// <summary>
        /// Gets and sets the ShapeFilterResolution value for binding.
        /// </summary>
        [ClientName("shapeFilterResolution")]	
        public double ShapeFilterResolution
        {
            get { return _shapeFilterResolution; }
            set
            {
                _shapeFilterResolution = value;
                this.MarkDirty("ShapeFilterResolution");
            }
        }
        
		/// <summary>
		/// Gets and sets 'AssigningShapeStyle' Event Reference.
		/// </summary>
		[ClientName("assigningShapeStyleRef")]
		[NativeProperty]
		public string AssigningShapeStyleRef
		{
			get { return _assigningShapeStyle; }
			set
			{
				_assigningShapeStyle = value;
				this.MarkDirty("AssigningShapeStyleRef");
			}
		}
		
		/// <summary>
		/// Gets and sets 'AssigningShapeMarkerStyle' Event Reference.
		/// </summary>
		[ClientName("assigningShapeMarkerStyleRef")]
		[NativeProperty]
		public string AssigningShapeMarkerStyleRef
		{
			get { return _assigningShapeMarkerStyle; }
			set
			{
				_assigningShapeMarkerStyle = value;
				this.MarkDirty("AssigningShapeMarkerStyleRef");
			}
		}

	}
    
    /// <summary>
    /// GeographicShapeSeriesBase metadata description
    /// </summary>
    public class GeographicShapeSeriesBaseDescriptionMetadata
    {
        /// <summary>
        /// Built once and shared by all contexts. The dictionary also serves as the per-context
        /// marker checked by HasMetadata.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
		
			// Returning here skips the three nested registrations for a context that has already
			// seen this dictionary. Register still registers the dictionary itself afterward.
			if (context.HasMetadata(_metadata))
				return;

			// Marking comes before the nested registrations, so a registration chain that comes
			// back to this type stops at the check above.
			context.MarkSeen(_metadata);
			
			ShapeDataSourceDescriptionMetadata.Register(context);
			AssigningShapeStyleEventArgsDescriptionMetadata.Register(context);
			AssigningShapeMarkerStyleEventArgsDescriptionMetadata.Register(context);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The host entries are added first, so any key assigned below replaces a host entry of
            // the same name.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
            
            metadata["ShapeMemberPath"] = "String";
            metadata["IsCustomShapeStyleAllowed"] = "Boolean";
            metadata["IsCustomShapeMarkerStyleAllowed"] = "Boolean";
            // The ExportedType entry names ShapeItemSearchMode as the type. The companion @names
            // key lists its five members separated by semicolons, so both keys need editing
            // together when a member changes.
            metadata["ItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
            metadata["ItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
            // Typed as int numbers, matching the int fields that back both thresholds.
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["ItemSearchPointsThreshold"] = "Number:int";
            metadata["ShapefileDataSource"] = "ExportedType:ShapeDataSource";
            // Typed as a double number, matching the double field. It is zero until set.
            metadata["ShapeFilterResolution"] = "Number:double";
            metadata["AssigningShapeStyleRef"] = "EventRef::assigningShapeStyle";
            metadata["AssigningShapeMarkerStyleRef"] = "EventRef::assigningShapeMarkerStyle";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
            // No RegisterDescriptionConstructor call is made, which fits the abstract description
            // type that cannot be created.
            context.Register("GeographicShapeSeriesBase", _metadata);
        }
    }
    
    /// <summary>
    /// Module for registering GeographicShapeSeriesBase metadata.
    /// </summary>
    [DontObfuscate]
    public class GeographicShapeSeriesBaseDescriptionModule
    {
        /// <summary>
        /// Registers GeographicShapeSeriesBase metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicShapeSeriesBaseDescriptionMetadata.Register(context);
        }
    }
	
	
	
	#region base class
	/// <summary>
	/// Description of the base of geographic shape series bases.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class GeographicShapeSeriesBaseBaseDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Adds no properties, so this type name is the only thing separating it from its map
        /// series host base.
        /// </summary>
        public override string Type { get { return "GeographicShapeSeriesBaseBase"; } }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicShapeSeriesBaseBaseDescription()
            : base()
        {
        }
	}
    
    /// <summary>
    /// GeographicShapeSeriesBaseBase metadata description
    /// </summary>
    public class GeographicShapeSeriesBaseBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
		
			// No nested descriptions follow, so after marking there is nothing else to register.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the host entries are copied. This dictionary holds the same keys as the host's
            // but is a separate instance.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
            // Registers no constructor, since the described type is abstract.
            context.Register("GeographicShapeSeriesBaseBase", _metadata);
        }
    }
		
	#endregion // base class
}
