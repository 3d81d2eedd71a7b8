/*
 * Describes a geographic high-density scatter series hosted as a map series. It carries latitude
 * and longitude paths, loading flags, a heat range with its two colors, a point extent, a
 * progressive status number and an event reference. Every setter stores the value and calls
 * MarkDirty with the property name, which matches the key in the metadata table.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	[DontHide]

	[DontObfuscate]
	public partial class GeographicHighDensityScatterSeriesDescription : GeographicMapSeriesHostDescription
	{
		private string _latitudeMemberPath;
		private string _longitudeMemberPath;
		private bool _useBruteForce;
		private bool _progressiveLoad;
		/// <summary>
		/// HeatMinimum and HeatMaximum are independent doubles; nothing here requires the minimum
		/// to be below the maximum.
		/// </summary>
		private double _heatMinimum;
		private double _heatMaximum;
		/// <summary>
		/// The heat colors are held as strings, but the metadata types them as Color.
		/// </summary>
		private string _heatMinimumColor;
		private string _heatMaximumColor;
		/// <summary>
		/// PointExtent and ProgressiveStatus are stored as plain ints with no range check; the
		/// metadata types both as Number:int.
		/// </summary>
		private int _pointExtent;
		private int _progressiveStatus;
		/// <summary>
		/// Backs ProgressiveLoadStatusChangedRef. The field name omits Ref, while MarkDirty gets
		/// the full property name.
		/// </summary>
		private string _progressiveLoadStatusChanged;

		public override string Type
		{
			get
			{
				return "GeographicHighDensityScatterSeries";
			}
		}

		public GeographicHighDensityScatterSeriesDescription()
		{
		}
		[ClientName("latitudeMemberPath")]
		public string LatitudeMemberPath
		{
			get
			{
				return _latitudeMemberPath;
			}
			set
			{
				_latitudeMemberPath = value;
				MarkDirty("LatitudeMemberPath");
			}
		}
		[ClientName("longitudeMemberPath")]
		public string LongitudeMemberPath
		{
			get
			{
				return _longitudeMemberPath;
			}
			set
			{
				_longitudeMemberPath = value;
				MarkDirty("LongitudeMemberPath");
			}
		}
		[ClientName("useBruteForce")]
		public bool UseBruteForce
		{
			get
			{
				return _useBruteForce;
			}
			set
			{
				_useBruteForce = value;
				MarkDirty("UseBruteForce");
			}
		}
		[ClientName("progressiveLoad")]
		public bool ProgressiveLoad
		{
			get
			{
				return _progressiveLoad;
			}
			set
			{
				_progressiveLoad = value;
				MarkDirty("ProgressiveLoad");
			}
		}
		[ClientName("heatMinimum")]
		public double HeatMinimum
		{
			get
			{
				return _heatMinimum;
			}
			// The setter marks the property dirty even when the new value equals the old one.
			set
			{
				_heatMinimum = value;
				MarkDirty("HeatMinimum");
			}
		}
		[ClientName("heatMaximum")]
		public double HeatMaximum
		{
			get
			{
				return _heatMaximum;
			}
			set
			{
				_heatMaximum = value;
				MarkDirty("HeatMaximum");
			}
		}
		[ClientName("heatMinimumColor")]
		public string HeatMinimumColor
		{
			get
			{
				return _heatMinimumColor;
			}
			set
			{
				_heatMinimumColor = value;
				MarkDirty("HeatMinimumColor");
			}
		}
		[ClientName("heatMaximumColor")]
		public string HeatMaximumColor
		{
			get
			{
				return _heatMaximumColor;
			}
			set
			{
				_heatMaximumColor = value;
				MarkDirty("HeatMaximumColor");
			}
		}
		[ClientName("pointExtent")]
		public int PointExtent
		{
			get
			{
				return _pointExtent;
			}
			set
			{
				_pointExtent = value;
				MarkDirty("PointExtent");
			}
		}
		[ClientName("progressiveStatus")]
		public int ProgressiveStatus
		{
			get
			{
				return _progressiveStatus;
			}
			set
			{
				_progressiveStatus = value;
				MarkDirty("ProgressiveStatus");
			}
		}
		[NativeProperty]
		[ClientName("progressiveLoadStatusChangedRef")]
		public string ProgressiveLoadStatusChangedRef
		{
			get
			{
				return _progressiveLoadStatusChanged;
			}
			set
			{
				_progressiveLoadStatusChanged = value;
				MarkDirty("ProgressiveLoadStatusChangedRef");
			}
		}
	}
}
