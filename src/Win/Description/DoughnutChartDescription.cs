/*
 * Holds a doughnut chart's settings as plain values. Each setter stores the new value and then
 * calls the base MarkDirty with a string equal to the property's name, which is also the key that
 * DoughnutChartDescriptionMetadata uses for it. ClientName attributes give each property a
 * camel-case name. Type returns the same "DoughnutChart" key that the metadata class registers
 * this type's constructor under.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class DoughnutChartDescription : Description
	{
		/// <summary>
		/// Background has no ClientName attribute; RegisterOtherMetadata maps it to BackColor
		/// through a ColorTransform.
		/// </summary>
		private string _background;
		public String Background
		{
			get { return this._background; }
			set
			{
				this._background = value;
				base.MarkDirty("Background");
			}
		}

		/// <summary>
		/// Returns the key that DoughnutChartDescriptionMetadata.Register uses for both the
		/// constructor and the metadata map, so the two strings must stay equal.
		/// </summary>
		public virtual String Type { get { return "DoughnutChart"; } }

		public DoughnutChartDescription() { }

		private bool _allowSliceSelection;
		[ClientName("allowSliceSelection")]
		public Boolean AllowSliceSelection {
			get { return this._allowSliceSelection; }
			set
			{
				this._allowSliceSelection = value;
				base.MarkDirty("AllowSliceSelection");
			}
		}
		private bool _isSurfaceInteractionDisabled;
		[ClientName("isSurfaceInteractionDisabled")]
		public Boolean IsSurfaceInteractionDisabled {
			get { return this._isSurfaceInteractionDisabled; }
			set
			{
				this._isSurfaceInteractionDisabled = value;
				base.MarkDirty("IsSurfaceInteractionDisabled");
			}
		}
		private bool _allowSliceExplosion;
		[ClientName("allowSliceExplosion")]
		public Boolean AllowSliceExplosion {
			get { return this._allowSliceExplosion; }
			set
			{
				this._allowSliceExplosion = value;
				base.MarkDirty("AllowSliceExplosion");
			}
		}
		/// <summary>
		/// Only assigning a new array calls MarkDirty; changing an element of the stored array
		/// afterwards does not.
		/// </summary>
		private RingSeriesBaseDescription[] _series;
		[ClientName("series")]
		public RingSeriesBaseDescription[] Series {
			get { return this._series; }
			set
			{
				this._series = value;
				base.MarkDirty("Series");
			}
		}
		/// <summary>
		/// No range check is made, so any double is stored as given, including NaN or negatives.
		/// </summary>
		private double _innerExtent;
		[ClientName("innerExtent")]
		public Double InnerExtent {
			get { return this._innerExtent; }
			set
			{
				this._innerExtent = value;
				base.MarkDirty("InnerExtent");
			}
		}
		/// <summary>
		/// The metadata gives this property and the three SelectedSlice properties below two target
		/// names each: a SelectedStyle member under "w" and a same-named property under "wf".
		/// </summary>
		private string _selectedSliceFill;
		[ClientName("selectedSliceFill")]
		public String SelectedSliceFill {
			get { return this._selectedSliceFill; }
			set
			{
				this._selectedSliceFill = value;
				base.MarkDirty("SelectedSliceFill");
			}
		}
		private string _selectedSliceStroke;
		[ClientName("selectedSliceStroke")]
		public String SelectedSliceStroke {
			get { return this._selectedSliceStroke; }
			set
			{
				this._selectedSliceStroke = value;
				base.MarkDirty("SelectedSliceStroke");
			}
		}
		private double _selectedSliceStrokeThickness;
		[ClientName("selectedSliceStrokeThickness")]
		public Double SelectedSliceStrokeThickness {
			get { return this._selectedSliceStrokeThickness; }
			set
			{
				this._selectedSliceStrokeThickness = value;
				base.MarkDirty("SelectedSliceStrokeThickness");
			}
		}
		private double _selectedSliceOpacity;
		[ClientName("selectedSliceOpacity")]
		public Double SelectedSliceOpacity {
			get { return this._selectedSliceOpacity; }
			set
			{
				this._selectedSliceOpacity = value;
				base.MarkDirty("SelectedSliceOpacity");
			}
		}
		/// <summary>
		/// This property and ActualPixelScalingRatio are separate stored values; neither one is
		/// computed from the other here.
		/// </summary>
		private double _pixelScalingRatio;
		[ClientName("pixelScalingRatio")]
		public Double PixelScalingRatio {
			get { return this._pixelScalingRatio; }
			set
			{
				this._pixelScalingRatio = value;
				base.MarkDirty("PixelScalingRatio");
			}
		}
		private double _actualPixelScalingRatio;
		[ClientName("actualPixelScalingRatio")]
		public Double ActualPixelScalingRatio {
			get { return this._actualPixelScalingRatio; }
			set
			{
				this._actualPixelScalingRatio = value;
				base.MarkDirty("ActualPixelScalingRatio");
			}
		}
		/// <summary>
		/// The field name lacks the Ref suffix, but MarkDirty gets the property name
		/// "SliceClickRef". In the metadata this property is an EventRef to sliceClick.
		/// </summary>
		private String _sliceClick;
		[NativeProperty]
		[ClientName("sliceClickRef")]
		public String SliceClickRef
		{
			get { return this._sliceClick; }
			set
			{
				this._sliceClick = value;
				base.MarkDirty("SliceClickRef");
			}
		}
		/// <summary>
		/// In the metadata this is an EventRef to holeDimensionsChanged, and it also marks itself
		/// dirty under the property name.
		/// </summary>
		private String _holeDimensionsChanged;
		[NativeProperty]
		[ClientName("holeDimensionsChangedRef")]
		public String HoleDimensionsChangedRef
		{
			get { return this._holeDimensionsChanged; }
			set
			{
				this._holeDimensionsChanged = value;
				base.MarkDirty("HoleDimensionsChangedRef");
			}
		}
	}
}
