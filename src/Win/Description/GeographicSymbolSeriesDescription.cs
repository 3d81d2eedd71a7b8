/*
 * Describes a geographic symbol series with latitude and longitude member paths, marker collision
 * and item search settings, and two style event references, on top of the marker series
 * description. Every setter stores its value and calls MarkDirty with the property name. The
 * metadata class builds one shared dictionary from the marker series entries plus its own, and
 * registers the two style event argument descriptions once per context. It then registers a
 * constructor and the dictionary under GeographicSymbolSeries. An abstract symbol series base with
 * no properties of its own is described and registered the same way, but without a constructor.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description of a geographic symbol series.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public class GeographicSymbolSeriesDescription : GeographicMarkerSeriesDescription
    {	
        /// <summary>
        /// Both member paths are plain strings, null until set, and typed as String in the
        /// metadata.
        /// </summary>
        private string _latitudeMemberPath;
        private string _longitudeMemberPath;
        /// <summary>
        /// Holds one of the five collision avoidance names listed in the metadata.
        /// </summary>
        private string _markerCollisionAvoidance;
        private bool _isCustomScatterStyleAllowed;
        private bool _isCustomScatterMarkerStyleAllowed;
        /// <summary>
        /// Uses the ScatterItemSearchMode names, six in all, not the five ShapeItemSearchMode names
        /// used by shape series.
        /// </summary>
        private string _itemSearchMode;
        /// <summary>
        /// An int with no range check, zero until set.
        /// </summary>
        private int _itemSearchThreshold;
        private string _assigningScatterStyle;
        private string _assigningScatterMarkerStyle;

        /// <summary>
        /// Must match the literal used in both registrations in the metadata class.
        /// </summary>
        public override string Type { get { return "GeographicSymbolSeries"; } }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicSymbolSeriesDescription()
            : base()
        {
        }
        
        /// <summary>
        /// Gets and sets the LatitudeMemberPath value for binding.
        /// </summary>
        [ClientName("latitudeMemberPath")]	
        public string LatitudeMemberPath
        {
            get { return _latitudeMemberPath; }
            set
            {
                _latitudeMemberPath = value;
                // Stored before MarkDirty is called, so a reader that call triggers sees the new
                // path. Every setter here uses this order.
                this.MarkDirty("LatitudeMemberPath");
            }
        }
        
        /// <summary>
        /// Gets and sets the LongitudeMemberPath value for binding.
        /// </summary>
        [ClientName("longitudeMemberPath")]	
        public string LongitudeMemberPath
        {
            get { return _longitudeMemberPath; }
            set
            {
                _longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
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
        /// Gets and sets the IsCustomScatterStyleAllowed value for binding.
        /// </summary>
        [ClientName("isCustomScatterStyleAllowed")]	
        public bool IsCustomScatterStyleAllowed
        {
            get { return _isCustomScatterStyleAllowed; }
            set
            {
                _isCustomScatterStyleAllowed = value;
                this.MarkDirty("IsCustomScatterStyleAllowed");
            }
        }
        
        /// <summary>
        /// Gets and sets the IsCustomScatterMarkerStyleAllowed value for binding.
        /// </summary>
        [ClientName("isCustomScatterMarkerStyleAllowed")]	
        public bool IsCustomScatterMarkerStyleAllowed
        {
            get { return _isCustomScatterMarkerStyleAllowed; }
            set
            {
                _isCustomScatterMarkerStyleAllowed = value;
                this.MarkDirty("IsCustomScatterMarkerStyleAllowed");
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
		/// Gets and sets 'AssigningScatterStyle' Event Reference.
		/// </summary>
		[ClientName("assigningScatterStyleRef")]
		[NativeProperty]
		public string AssigningScatterStyleRef
		{
			// Returns the reference name string, registered in the metadata as an EventRef to
			// assigningScatterStyle.
			get { return _assigningScatterStyle; }
			set
			{
				_assigningScatterStyle = value;
				this.MarkDirty("AssigningScatterStyleRef");
			}
		}
		
		/// <summary>
		/// Gets and sets 'AssigningScatterMarkerStyle' Event Reference.
		/// </summary>
		[ClientName("assigningScatterMarkerStyleRef")]
		[NativeProperty]
		public string AssigningScatterMarkerStyleRef
		{
			get { return _assigningScatterMarkerStyle; }
			set
			{
				_assigningScatterMarkerStyle = value;
				this.MarkDirty("AssigningScatterMarkerStyleRef");
			}
		}

    }
    
    /// <summary>
    /// GeographicSymbolSeries metadata description
    /// </summary>
    public class GeographicSymbolSeriesDescriptionMetadata
    {
        /// <summary>
        /// Filled once and shared by all contexts. It is also the per-context marker that
        /// HasMetadata checks.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
		
			// Contexts that have already seen this dictionary skip both nested registrations.
			// Register still registers the constructor and the dictionary again.
			if (context.HasMetadata(_metadata))
				return;

			// Marked before the nested registrations, so a chain of registrations coming back to
			// this type returns at the check above.
			context.MarkSeen(_metadata);
			
			AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
			AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Marker series entries go in first. If that base also sets MarkerCollisionAvoidance
            // or any other key below, the value assigned here wins.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["LatitudeMemberPath"] = "String";
            metadata["LongitudeMemberPath"] = "String";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["IsCustomScatterStyleAllowed"] = "Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            // Six semicolon-separated names matching the ScatterItemSearchMode export named just
            // above.
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
			// Each invocation yields a fresh, unset description.
			context.RegisterDescriptionConstructor("GeographicSymbolSeries", () => new GeographicSymbolSeriesDescription());
            context.Register("GeographicSymbolSeries", _metadata);
        }
    }
    
    /// <summary>
    /// Module for registering GeographicSymbolSeries metadata.
    /// </summary>
    [DontObfuscate]
    public class GeographicSymbolSeriesDescriptionModule
    {
        /// <summary>
        /// Registers GeographicSymbolSeries metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicSymbolSeriesDescriptionMetadata.Register(context);
        }
    }
	
	
	
	#region base class
	/// <summary>
	/// Description of the base of geographic symbol series.
	/// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class GeographicSymbolSeriesBaseDescription : GeographicMarkerSeriesBaseDescription
    {
        /// <summary>
        /// Adds no properties, so only this type name sets it apart from the marker series base.
        /// </summary>
        public override string Type { get { return "GeographicSymbolSeriesBase"; } }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public GeographicSymbolSeriesBaseDescription()
            : base()
        {
        }
	}
    
    /// <summary>
    /// GeographicSymbolSeriesBase metadata description
    /// </summary>
    public class GeographicSymbolSeriesBaseDescriptionMetadata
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

			// No nested descriptions follow the mark.
			context.MarkSeen(_metadata);
		}
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Copies only the marker series base entries, into a separate dictionary instance.
            GeographicMarkerSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			
            // No constructor is registered, which fits the abstract described type.
            context.Register("GeographicSymbolSeriesBase", _metadata);
        }
    }
		
	#endregion // base class
}
