/*
 * Holds the settable state of a data grid sort indicator as plain values for a metadata-driven
 * description model. Each setter stores the value and calls MarkDirty with the property's name,
 * which is the key DataGridSortIndicatorDescriptionMetadata.FillMetadata uses. Sort direction and
 * indicator style are carried as strings, and their names are listed in that metadata.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// DataGridSortIndicator
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public class DataGridSortIndicatorDescription
   : Description
	{
	    /// <summary>
	    /// Must match the name used for RegisterDescriptionConstructor and context.Register in the
	    /// metadata class.
	    /// </summary>
	    public virtual string Type { get { return "DataGridSortIndicator"; }}
        
	    public DataGridSortIndicatorDescription()
	    { }
	
		#region SortDirection

		/// <summary>
		/// Kept as a string; the metadata maps it to the exported type ColumnSortDirection with the
		/// names None, Ascending and Descending.
		/// </summary>
		private string _sortDirection;
		[ClientName("sortDirection")]
	    public string SortDirection 
		{
			get
			{
				return _sortDirection;
			}
			set
			{
				_sortDirection = value;
                MarkDirty("SortDirection");
			}
		}

		#endregion // SortDirection

		#region IconColor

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

		#region SortIndicatorStyle

		/// <summary>
		/// Also a string; FillMetadata lists Default, FadingUpDownArrows, FadingSimpleUpDownArrows
		/// and Unset as its names.
		/// </summary>
		private string _sortIndicatorStyle;
		[ClientName("sortIndicatorStyle")]
	    public string SortIndicatorStyle 
		{
			get
			{
				return _sortIndicatorStyle;
			}
			set
			{
				_sortIndicatorStyle = value;
                MarkDirty("SortIndicatorStyle");
			}
		}

		#endregion // SortIndicatorStyle

		#region RenderCompletedRef

		/// <summary>
		/// The backing field omits the Ref suffix. NativeProperty and the client name
		/// renderCompletedRef pair with the EventRef::renderCompleted metadata entry.
		/// </summary>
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
