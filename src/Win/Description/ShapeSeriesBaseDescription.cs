/*
 * Holds the settings of an abstract shape series as plain fields behind properties, with
 * "ShapeSeriesBase" as its type name. Every setter stores the new value and then calls MarkDirty
 * with the property's own name, even when the value is unchanged. Those names match the keys in
 * ShapeSeriesBaseDescriptionMetadata, and each ClientName attribute gives the camelCase client
 * name. A property that is never set keeps its default (false, 0, 0.0 or null) and is never marked
 * dirty.
 */
using System;
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;




#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class ShapeSeriesBaseDescription : SeriesDescription
	{
		bool _isCustomShapeStyleAllowed;
		bool _isCustomShapeMarkerStyleAllowed;
		string _actualItemSearchMode;
		string _itemSearchMode;
		/// <summary>
		/// Both thresholds are int, start at 0, and are stored without any range check.
		/// </summary>
		int _itemSearchThreshold;
		int _itemSearchPointsThreshold;
		string _shapeMemberPath;
		string _xAxisRef;
		string _yAxisRef;
		/// <summary>
		/// Stored as given; nothing here rejects zero, negative or NaN values.
		/// </summary>
		double _shapeFilterResolution;
		/// <summary>
		/// These three fields drop the Ref suffix their properties carry; for example, _styleShape
		/// backs StyleShapeRef.
		/// </summary>
		string _assigningShapeStyle;
		string _assigningShapeMarkerStyle;
		string _styleShape;

		/// <summary>
		/// Matches the name under which ShapeSeriesBaseDescriptionMetadata registers its metadata.
		/// </summary>
		public override string Type
		{ 
			get { return @"ShapeSeriesBase"; } 
		}

		public ShapeSeriesBaseDescription()
		{
		}

		
		#region Properties

		#region IsCustomShapeStyleAllowed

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
		#endregion //IsCustomShapeStyleAllowed

		#region IsCustomShapeMarkerStyleAllowed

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
		#endregion //IsCustomShapeMarkerStyleAllowed

		#region ActualItemSearchMode

		[ClientName("actualItemSearchMode")]
		public string ActualItemSearchMode
		{
			get { return _actualItemSearchMode; }
			set
			{
				// Settable like ItemSearchMode and not derived from it here. Both are stored as
				// strings with no check against the five names the metadata lists.
				_actualItemSearchMode = value;
				this.MarkDirty("ActualItemSearchMode");
			}
		}
		#endregion //ActualItemSearchMode

		#region ItemSearchMode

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
		#endregion //ItemSearchMode

		#region ItemSearchThreshold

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
		#endregion //ItemSearchThreshold

		#region ItemSearchPointsThreshold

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
		#endregion //ItemSearchPointsThreshold

		#region ShapeMemberPath

		[ClientName("shapeMemberPath")]
		public string ShapeMemberPath
		{
			get { return _shapeMemberPath; }
			set
			{
				_shapeMemberPath = value;
				this.MarkDirty("ShapeMemberPath");
			}
		}
		#endregion //ShapeMemberPath

		#region XAxisRef

		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get { return _xAxisRef; }
			set
			{
				// Only a reference string is stored; the metadata describes it as a DataRef with
				// name binding.
				_xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}
		#endregion //XAxisRef

		#region YAxisRef

		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get { return _yAxisRef; }
			set
			{
				_yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
		#endregion //YAxisRef

		#region ShapeFilterResolution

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
		#endregion //ShapeFilterResolution

		#region AssigningShapeStyleRef

		[NativeProperty]
		[ClientName("assigningShapeStyleRef")]
		public string AssigningShapeStyleRef
		{
			get { return _assigningShapeStyle; }
			set
			{
				_assigningShapeStyle = value;
				// The dirty name is the property name AssigningShapeStyleRef, not the field name,
				// so it matches the metadata key.
				this.MarkDirty("AssigningShapeStyleRef");
			}
		}
		#endregion //AssigningShapeStyleRef

		#region AssigningShapeMarkerStyleRef

		[NativeProperty]
		[ClientName("assigningShapeMarkerStyleRef")]
		public string AssigningShapeMarkerStyleRef
		{
			get { return _assigningShapeMarkerStyle; }
			set
			{
				_assigningShapeMarkerStyle = value;
				this.MarkDirty("AssigningShapeMarkerStyleRef");
			}
		}
		#endregion //AssigningShapeMarkerStyleRef

		#region StyleShapeRef

		[NativeProperty]
		[ClientName("styleShapeRef")]
		public string StyleShapeRef
		{
			get { return _styleShape; }
			set
			{
				_styleShape = value;
				this.MarkDirty("StyleShapeRef");
			}
		}
		#endregion //StyleShapeRef
		#endregion //Properties
	}
}
