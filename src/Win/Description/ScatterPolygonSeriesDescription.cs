/*
 * Describes a scatter polygon series as a ShapeStyle object plus a set of marker settings, each a
 * field behind a property whose setter stores the value and calls MarkDirty with the property
 * name. The marker settings, including MarkerCollisionAvoidance, are declared in this class with
 * the same client and metadata names that ScatterBaseDescription uses. Enumerated choices, brushes
 * and template references are all held as strings, whose meaning comes from
 * ScatterPolygonSeriesDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Polygon Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterPolygonSeriesDescription : ShapeSeriesBaseDescription
	{
		/// <summary>
		/// The StyleDescription is held by reference, so changes made inside it after assignment
		/// bypass the setter and its MarkDirty call.
		/// </summary>
		StyleDescription _shapeStyle;
		string _markerType;
		string _markerTemplateRef;
		double _markerThickness;
		string _actualMarkerTemplateRef;
		string _markerBrush;
		string _actualMarkerBrush;
		string _markerOutline;
		string _actualMarkerOutline;
		/// <summary>
		/// Uses the same client name, dirty name and five-name metadata list as
		/// ScatterBaseDescription.MarkerCollisionAvoidance, but is a separate field on this class.
		/// </summary>
		string _markerCollisionAvoidance;
		string _markerOutlineMode;
		string _markerFillMode;

		public override string Type
		{
			get
			{
				return "ScatterPolygonSeries";
			}
		}

		public ScatterPolygonSeriesDescription()
		{
		}

		[ClientName("shapeStyle")]
		public StyleDescription ShapeStyle
		{
			get
			{
				return this._shapeStyle;
			}
			set
			{
				this._shapeStyle = value;
				this.MarkDirty("ShapeStyle");
			}
		}

		[ClientName("markerType")]
		public string MarkerType
		{
			get
			{
				return this._markerType;
			}
			set
			{
				// Any string is stored here. The 14 allowed names, from Unset to Hidden, are
				// listed in the metadata's MarkerType@names entry.
				this._markerType = value;
				this.MarkDirty("MarkerType");
			}
		}

		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return this._markerTemplateRef;
			}
			set
			{
				// Template references are kept as strings, and the metadata types both
				// MarkerTemplateRef and ActualMarkerTemplateRef as DataRef entries.
				this._markerTemplateRef = value;
				this.MarkDirty("MarkerTemplateRef");
			}
		}

		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get
			{
				return this._markerThickness;
			}
			set
			{
				this._markerThickness = value;
				this.MarkDirty("MarkerThickness");
			}
		}

		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef
		{
			get
			{
				return this._actualMarkerTemplateRef;
			}
			set
			{
				this._actualMarkerTemplateRef = value;
				this.MarkDirty("ActualMarkerTemplateRef");
			}
		}

		[ClientName("markerBrush")]
		public string MarkerBrush
		{
			get
			{
				return this._markerBrush;
			}
			set
			{
				this._markerBrush = value;
				this.MarkDirty("MarkerBrush");
			}
		}

		[ClientName("actualMarkerBrush")]
		public string ActualMarkerBrush
		{
			get
			{
				return this._actualMarkerBrush;
			}
			set
			{
				this._actualMarkerBrush = value;
				this.MarkDirty("ActualMarkerBrush");
			}
		}

		[ClientName("markerOutline")]
		public string MarkerOutline
		{
			get
			{
				return this._markerOutline;
			}
			set
			{
				this._markerOutline = value;
				this.MarkDirty("MarkerOutline");
			}
		}

		[ClientName("actualMarkerOutline")]
		public string ActualMarkerOutline
		{
			get
			{
				return this._actualMarkerOutline;
			}
			set
			{
				this._actualMarkerOutline = value;
				this.MarkDirty("ActualMarkerOutline");
			}
		}

		[ClientName("markerCollisionAvoidance")]
		public string MarkerCollisionAvoidance
		{
			get
			{
				return this._markerCollisionAvoidance;
			}
			set
			{
				this._markerCollisionAvoidance = value;
				this.MarkDirty("MarkerCollisionAvoidance");
			}
		}

		[ClientName("markerOutlineMode")]
		public string MarkerOutlineMode
		{
			get
			{
				return this._markerOutlineMode;
			}
			set
			{
				this._markerOutlineMode = value;
				this.MarkDirty("MarkerOutlineMode");
			}
		}

		[ClientName("markerFillMode")]
		public string MarkerFillMode
		{
			get
			{
				return this._markerFillMode;
			}
			set
			{
				this._markerFillMode = value;
				this.MarkDirty("MarkerFillMode");
			}
		}
	}
}
