/*
 * Holds the settable state of a data grid filter dialog as plain values for a metadata-driven
 * description model. Each property setter stores the new value and then calls MarkDirty with the
 * property's own name. That name matches the key
 * DataGridFilterDialogDescriptionMetadata.FillMetadata uses for it. Four string properties hold
 * references to events rather than data, and their metadata entries are EventRef types.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// DataGridFilterDialog
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class DataGridFilterDialogDescription
   : Description
	{
	    /// <summary>
	    /// Returns the same type name the metadata class passes to RegisterDescriptionConstructor
	    /// and context.Register, so the two must be changed together.
	    /// </summary>
	    public virtual string Type { get { return "DataGridFilterDialog"; }}
        
	    public DataGridFilterDialogDescription()
	    { }
	
		#region IsAnimationEnabled

		private bool _isAnimationEnabled;
		[ClientName("isAnimationEnabled")]
	    public bool IsAnimationEnabled 
		{
			get
			{
				return _isAnimationEnabled;
			}
			set
			{
				_isAnimationEnabled = value;
                // The string passed to MarkDirty must stay identical to the property name and its
                // FillMetadata key; every setter below follows the same pattern.
                MarkDirty("IsAnimationEnabled");
			}
		}

		#endregion // IsAnimationEnabled

		#region PixelScalingRatio

		private double _pixelScalingRatio;
		[ClientName("pixelScalingRatio")]
	    public double PixelScalingRatio 
		{
			get
			{
				return _pixelScalingRatio;
			}
			set
			{
				_pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
			}
		}

		#endregion // PixelScalingRatio

		#region ActualPixelScalingRatio

		private double _actualPixelScalingRatio;
		[ClientName("actualPixelScalingRatio")]
	    public double ActualPixelScalingRatio 
		{
			get
			{
				return _actualPixelScalingRatio;
			}
			set
			{
				_actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
			}
		}

		#endregion // ActualPixelScalingRatio

		#region IconColor

		/// <summary>
		/// A string here, though its metadata entry declares it as Brush.
		/// </summary>
		private string _iconColor;
		[ClientName("iconColor")]
	    public string IconColor 
		{
			get
			{
				return _iconColor;
			}
			set
			{
				_iconColor = value;
                MarkDirty("IconColor");
			}
		}

		#endregion // IconColor

		#region ViewSize

		private double _viewSize;
		[ClientName("viewSize")]
	    public double ViewSize 
		{
			get
			{
				return _viewSize;
			}
			set
			{
				_viewSize = value;
                MarkDirty("ViewSize");
			}
		}

		#endregion // ViewSize

		#region DialogOpeningRef

		/// <summary>
		/// The backing field name drops the Ref suffix, while the property, ClientName and
		/// MarkDirty key keep it.
		/// </summary>
		private string _dialogOpening;
		/// <summary>
		/// The client name adds Ref to the event name in the metadata entry
		/// EventRef::dialogOpening; the other three Ref properties pair up the same way.
		/// </summary>
		[NativeProperty]
		[ClientName("dialogOpeningRef")]
		public string DialogOpeningRef 
		{
			get
			{
				return _dialogOpening;
			}
			set
			{
				_dialogOpening = value;
                MarkDirty("DialogOpeningRef");
			}
		}

		#endregion // DialogOpeningRef

		#region FilterChangingRef

		private string _filterChanging;
		[NativeProperty]
		[ClientName("filterChangingRef")]
		public string FilterChangingRef 
		{
			get
			{
				return _filterChanging;
			}
			set
			{
				_filterChanging = value;
                MarkDirty("FilterChangingRef");
			}
		}

		#endregion // FilterChangingRef

		#region FilterChangedRef

		private string _filterChanged;
		[NativeProperty]
		[ClientName("filterChangedRef")]
		public string FilterChangedRef 
		{
			get
			{
				return _filterChanged;
			}
			set
			{
				_filterChanged = value;
                MarkDirty("FilterChangedRef");
			}
		}

		#endregion // FilterChangedRef

		#region RenderCompletedRef

		private string _renderCompleted;
		[NativeProperty]
		[ClientName("renderCompletedRef")]
		public string RenderCompletedRef 
		{
			get
			{
				return _renderCompleted;
			}
			set
			{
				_renderCompleted = value;
                MarkDirty("RenderCompletedRef");
			}
		}

		#endregion // RenderCompletedRef
	}
}
