/*
 * Describes a geographic map viewer on top of the series viewer description. It covers zoom and
 * resize behavior, wrapping and tiling modes, world rectangles, background imagery, window scales,
 * an image-tiles event reference, and string width and height. Each setter stores the value and
 * calls MarkDirty with the property name, which is also its key in
 * GeographicMapDescriptionMetadata.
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
	public partial class GeographicMapDescription : SeriesViewerDescription
	{
		private bool _zoomable;
		/// <summary>
		/// Held as a string; its metadata lists Auto, MaintainTopLeftPosition and
		/// MaintainCenterPosition as the names.
		/// </summary>
		private string _resizeBehavior;
		private bool _isHorizontalWrappingEnabled;
		/// <summary>
		/// Also a string; its metadata entry lists Auto, NonWrapped and Wrapped as the names.
		/// </summary>
		private string _backgroundTilingMode;
		private bool _useWorldRectForZoomBounds;
		private bool _suppressZoomResetOnWorldRectChange;
		/// <summary>
		/// WorldRect and ActualWorldRect are separate fields, so setting one does not touch the
		/// other.
		/// </summary>
		private RectDescription _worldRect;
		private RectDescription _actualWorldRect;
		private GeographicMapImageryDescription _backgroundContent;
		/// <summary>
		/// WindowScale and ActualWindowScale are likewise independent doubles, and their setters
		/// apply no range check.
		/// </summary>
		private double _windowScale;
		private double _actualWindowScale;
		/// <summary>
		/// Backs ImageTilesReadyRef; MarkDirty receives the property name, not the field name.
		/// </summary>
		private string _imageTilesReady;
		private string _width;
		private string _height;

		public override string Type
		{
			get
			{
				return "GeographicMap";
			}
		}

		public GeographicMapDescription()
		{
		}
		[ClientName("zoomable")]
		public bool Zoomable
		{
			get
			{
				return _zoomable;
			}
			set
			{
				_zoomable = value;
				MarkDirty("Zoomable");
			}
		}
		[ClientName("resizeBehavior")]
		public string ResizeBehavior
		{
			get
			{
				return _resizeBehavior;
			}
			set
			{
				_resizeBehavior = value;
				MarkDirty("ResizeBehavior");
			}
		}
		[ClientName("isHorizontalWrappingEnabled")]
		public bool IsHorizontalWrappingEnabled
		{
			get
			{
				return _isHorizontalWrappingEnabled;
			}
			set
			{
				_isHorizontalWrappingEnabled = value;
				MarkDirty("IsHorizontalWrappingEnabled");
			}
		}
		[ClientName("backgroundTilingMode")]
		public string BackgroundTilingMode
		{
			get
			{
				return _backgroundTilingMode;
			}
			set
			{
				_backgroundTilingMode = value;
				MarkDirty("BackgroundTilingMode");
			}
		}
		[ClientName("useWorldRectForZoomBounds")]
		public bool UseWorldRectForZoomBounds
		{
			get
			{
				return _useWorldRectForZoomBounds;
			}
			set
			{
				_useWorldRectForZoomBounds = value;
				MarkDirty("UseWorldRectForZoomBounds");
			}
		}
		[ClientName("suppressZoomResetOnWorldRectChange")]
		public bool SuppressZoomResetOnWorldRectChange
		{
			get
			{
				return _suppressZoomResetOnWorldRectChange;
			}
			set
			{
				_suppressZoomResetOnWorldRectChange = value;
				MarkDirty("SuppressZoomResetOnWorldRectChange");
			}
		}
		[ClientName("worldRect")]
		public RectDescription WorldRect
		{
			get
			{
				return _worldRect;
			}
			set
			{
				_worldRect = value;
				MarkDirty("WorldRect");
			}
		}
		[ClientName("actualWorldRect")]
		public RectDescription ActualWorldRect
		{
			get
			{
				return _actualWorldRect;
			}
			set
			{
				_actualWorldRect = value;
				MarkDirty("ActualWorldRect");
			}
		}
		/// <summary>
		/// Takes any GeographicMapImageryDescription. Its metadata entry is the ExportedType
		/// GeographicMapImagery, which EnsureMetadata registers.
		/// </summary>
		[ClientName("backgroundContent")]
		public GeographicMapImageryDescription BackgroundContent
		{
			get
			{
				return _backgroundContent;
			}
			set
			{
				_backgroundContent = value;
				MarkDirty("BackgroundContent");
			}
		}
		[ClientName("windowScale")]
		public double WindowScale
		{
			get
			{
				return _windowScale;
			}
			set
			{
				_windowScale = value;
				MarkDirty("WindowScale");
			}
		}
		[ClientName("actualWindowScale")]
		public double ActualWindowScale
		{
			get
			{
				return _actualWindowScale;
			}
			set
			{
				_actualWindowScale = value;
				MarkDirty("ActualWindowScale");
			}
		}
		[NativeProperty]
		[ClientName("imageTilesReadyRef")]
		public string ImageTilesReadyRef
		{
			get
			{
				return _imageTilesReady;
			}
			set
			{
				_imageTilesReady = value;
				MarkDirty("ImageTilesReadyRef");
			}
		}
		/// <summary>
		/// Unlike the other properties, Width and Height have no ClientName attribute. Their
		/// metadata entries come from RegisterOtherMetadata and pair the w and xam tags with
		/// Width/DimensionTransform and Height/DimensionTransform.
		/// </summary>
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}
		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		}
	}
}
