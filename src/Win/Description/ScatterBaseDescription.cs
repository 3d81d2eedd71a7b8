/*
 * Holds the settings shared by the scatter series descriptions as plain fields behind properties,
 * with enumerated choices, brushes and references all carried as strings rather than typed values.
 * Each setter stores the value and then calls MarkDirty with the property's PascalCase name. Those
 * names are the same keys that ScatterBaseDescriptionMetadata.FillMetadata writes, while the
 * ClientName attributes give the camelCase form. ScatterSeriesDescription,
 * ScatterLineSeriesDescription and ScatterSplineSeriesDescription derive from this abstract class
 * and override Type.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public abstract class ScatterBaseDescription : MarkerSeriesDescription
	{
		/// <summary>
		/// Backing fields start at the CLR defaults (null, 0, false) because the constructor sets
		/// nothing, so a property that was never assigned reads as null or zero and has never been
		/// passed to MarkDirty.
		/// </summary>
		string _xAxisRef;
		string _yAxisRef;
		string _xMemberPath;
		string _yMemberPath;
		string _xMemberAsLegendLabel;
		string _yMemberAsLegendLabel;
		string _xMemberAsLegendUnit;
		string _yMemberAsLegendUnit;
		string _trendLineType;
		string _trendLineBrush;
		string _actualTrendLineBrush;
		double _trendLineThickness;
		double[] _trendLineDashArray;
		int _trendLinePeriod;
		string _markerCollisionAvoidance;
		int _trendLineZIndex;
		int _maximumMarkers;
		string _itemSearchMode;
		int _itemSearchThreshold;
		string _actualItemSearchMode;
		bool _isCustomScatterStyleAllowed;
		bool _isCustomScatterMarkerStyleAllowed;
		string _assigningScatterStyle;
		string _assigningScatterMarkerStyle;

		/// <summary>
		/// The returned name is the key ScatterBaseDescriptionMetadata.Register passes to
		/// context.Register. Unlike the concrete series, no description constructor is registered
		/// under it, which fits this class being abstract.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ScatterBase";
			}
		}
		
		public ScatterBaseDescription()
		{
		}

		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return this._xAxisRef;
			}
			set
			{
				// Setters do not compare against the old value, so assigning the same string twice
				// still calls MarkDirty twice.
				this._xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}

		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return this._yAxisRef;
			}
			set
			{
				this._yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}

		[ClientName("xMemberPath")]
		public string XMemberPath
		{
			get
			{
				return this._xMemberPath;
			}
			set
			{
				this._xMemberPath = value;
				this.MarkDirty("XMemberPath");
			}
		}

		[ClientName("yMemberPath")]
		public string YMemberPath
		{
			get
			{
				return this._yMemberPath;
			}
			set
			{
				this._yMemberPath = value;
				this.MarkDirty("YMemberPath");
			}
		}

		[ClientName("xMemberAsLegendLabel")]
		public string XMemberAsLegendLabel
		{
			get
			{
				return this._xMemberAsLegendLabel;
			}
			set
			{
				this._xMemberAsLegendLabel = value;
				this.MarkDirty("XMemberAsLegendLabel");
			}
		}

		[ClientName("yMemberAsLegendLabel")]
		public string YMemberAsLegendLabel
		{
			get
			{
				return this._yMemberAsLegendLabel;
			}
			set
			{
				this._yMemberAsLegendLabel = value;
				this.MarkDirty("YMemberAsLegendLabel");
			}
		}

		[ClientName("xMemberAsLegendUnit")]
		public string XMemberAsLegendUnit
		{
			get
			{
				return this._xMemberAsLegendUnit;
			}
			set
			{
				this._xMemberAsLegendUnit = value;
				this.MarkDirty("XMemberAsLegendUnit");
			}
		}

		[ClientName("yMemberAsLegendUnit")]
		public string YMemberAsLegendUnit
		{
			get
			{
				return this._yMemberAsLegendUnit;
			}
			set
			{
				this._yMemberAsLegendUnit = value;
				this.MarkDirty("YMemberAsLegendUnit");
			}
		}

		[ClientName("trendLineType")]
		public string TrendLineType
		{
			get
			{
				return this._trendLineType;
			}
			set
			{
				// Any string is stored here. The 14 allowed names, from None through
				// WeightedAverage, are listed only in the metadata's TrendLineType@names entry,
				// and nothing in this setter checks against them.
				this._trendLineType = value;
				this.MarkDirty("TrendLineType");
			}
		}

		[ClientName("trendLineBrush")]
		public string TrendLineBrush
		{
			get
			{
				return this._trendLineBrush;
			}
			set
			{
				this._trendLineBrush = value;
				this.MarkDirty("TrendLineBrush");
			}
		}

		[ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
		{
			get
			{
				return this._actualTrendLineBrush;
			}
			set
			{
				this._actualTrendLineBrush = value;
				this.MarkDirty("ActualTrendLineBrush");
			}
		}

		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get
			{
				return this._trendLineThickness;
			}
			set
			{
				this._trendLineThickness = value;
				this.MarkDirty("TrendLineThickness");
			}
		}

		[ClientName("trendLineDashArray")]
		public double[] TrendLineDashArray
		{
			get
			{
				return this._trendLineDashArray;
			}
			set
			{
				// Only the array reference is kept, so writing into the array's elements later
				// does not go through this setter and does not call MarkDirty.
				this._trendLineDashArray = value;
				this.MarkDirty("TrendLineDashArray");
			}
		}

		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get
			{
				return this._trendLinePeriod;
			}
			set
			{
				this._trendLinePeriod = value;
				this.MarkDirty("TrendLinePeriod");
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

		[ClientName("trendLineZIndex")]
		public int TrendLineZIndex
		{
			get
			{
				return this._trendLineZIndex;
			}
			set
			{
				this._trendLineZIndex = value;
				this.MarkDirty("TrendLineZIndex");
			}
		}

		[ClientName("maximumMarkers")]
		public int MaximumMarkers
		{
			get
			{
				return this._maximumMarkers;
			}
			set
			{
				this._maximumMarkers = value;
				this.MarkDirty("MaximumMarkers");
			}
		}

		[ClientName("itemSearchMode")]
		public string ItemSearchMode
		{
			get
			{
				return this._itemSearchMode;
			}
			set
			{
				this._itemSearchMode = value;
				this.MarkDirty("ItemSearchMode");
			}
		}

		[ClientName("itemSearchThreshold")]
		public int ItemSearchThreshold
		{
			get
			{
				return this._itemSearchThreshold;
			}
			set
			{
				this._itemSearchThreshold = value;
				this.MarkDirty("ItemSearchThreshold");
			}
		}

		[ClientName("actualItemSearchMode")]
		public string ActualItemSearchMode
		{
			get
			{
				return this._actualItemSearchMode;
			}
			set
			{
				this._actualItemSearchMode = value;
				this.MarkDirty("ActualItemSearchMode");
			}
		}

		[ClientName("isCustomScatterStyleAllowed")]
		public bool IsCustomScatterStyleAllowed
		{
			get
			{
				return this._isCustomScatterStyleAllowed;
			}
			set
			{
				this._isCustomScatterStyleAllowed = value;
				this.MarkDirty("IsCustomScatterStyleAllowed");
			}
		}

		[ClientName("isCustomScatterMarkerStyleAllowed")]
		public bool IsCustomScatterMarkerStyleAllowed
		{
			get
			{
				return this._isCustomScatterMarkerStyleAllowed;
			}
			set
			{
				this._isCustomScatterMarkerStyleAllowed = value;
				this.MarkDirty("IsCustomScatterMarkerStyleAllowed");
			}
		}

		[NativeProperty]
		[ClientName("assigningScatterStyleRef")]
		public string AssigningScatterStyleRef
		{
			get
			{
				return this._assigningScatterStyle;
			}
			set
			{
				// The backing field lacks the Ref suffix, but the dirty name and the metadata key
				// keep it. The metadata describes this property as an EventRef entry rather than a
				// plain string.
				this._assigningScatterStyle = value;
				this.MarkDirty("AssigningScatterStyleRef");
			}
		}

		[NativeProperty]
		[ClientName("assigningScatterMarkerStyleRef")]
		public string AssigningScatterMarkerStyleRef
		{
			get
			{
				return this._assigningScatterMarkerStyle;
			}
			set
			{
				// Same pattern as AssigningScatterStyleRef, paired with the
				// assigningScatterMarkerStyle EventRef entry in the metadata.
				this._assigningScatterMarkerStyle = value;
				this.MarkDirty("AssigningScatterMarkerStyleRef");
			}
		}
	}
}
