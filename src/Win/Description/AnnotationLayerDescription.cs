/*
 * Abstract description of an annotation layer on top of the series base. It carries index and
 * legend switches, a cursor position, a flag to disable the default crosshair, an overlay flag,
 * and appearance modes, shift amounts and dash arrays, each of which comes in a general,
 * horizontal and vertical form. Each setter stores its value and then calls MarkDirty with the
 * property's name.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	[DontHide]
	[DontObfuscate]
	public abstract class AnnotationLayerDescription : SeriesDescription
	{
	
	
		public override string Type
		{
			get
			{
				return "AnnotationLayer";
			}
		}
		
		public AnnotationLayerDescription()
		{
			
			
		}
		
		/// <summary>
		/// Plain bool field, so false until it is set; the same holds for the other flags in this
		/// class.
		/// </summary>
		[ClientName("useIndex")] 
		public bool UseIndex
		{
			get { return _useIndex; }
			set { _useIndex = value; MarkDirty("UseIndex"); }
		}
		private bool _useIndex;
		
		[ClientName("useLegend")] 
		public bool UseLegend
		{
			get { return _useLegend; }
			set { _useLegend = value; MarkDirty("UseLegend"); }
		}
		private bool _useLegend;
		
		/// <summary>
		/// Holds a reference to a PointDescription; editing that object's own properties does not
		/// call MarkDirty here.
		/// </summary>
		[ClientName("cursorPosition")] 
		public PointDescription CursorPosition
		{
			get { return _cursorPosition; }
			set { _cursorPosition = value; MarkDirty("CursorPosition"); }
		}
		private PointDescription _cursorPosition;
		
		[ClientName("isDefaultCrosshairDisabled")] 
		public bool IsDefaultCrosshairDisabled
		{
			get { return _isDefaultCrosshairDisabled; }
			set { _isDefaultCrosshairDisabled = value; MarkDirty("IsDefaultCrosshairDisabled"); }
		}
		private bool _isDefaultCrosshairDisabled;
		
		/// <summary>
		/// Mode values are plain strings; this class does not check them.
		/// </summary>
		[ClientName("appearanceMode")] 
		public string AppearanceMode
		{
			get { return _appearanceMode; }
			set { _appearanceMode = value; MarkDirty("AppearanceMode"); }
		}
		private string _appearanceMode;
		
		/// <summary>
		/// Each Actual property is a separate field with its own setter; nothing in this class
		/// derives it from the matching requested property, so both must be set where both matter.
		/// </summary>
		[ClientName("actualAppearanceMode")] 
		public string ActualAppearanceMode
		{
			get { return _actualAppearanceMode; }
			set { _actualAppearanceMode = value; MarkDirty("ActualAppearanceMode"); }
		}
		private string _actualAppearanceMode;
		
		/// <summary>
		/// Doubles default to 0 until they are assigned.
		/// </summary>
		[ClientName("shiftAmount")] 
		public double ShiftAmount
		{
			get { return _shiftAmount; }
			set { _shiftAmount = value; MarkDirty("ShiftAmount"); }
		}
		private double _shiftAmount;
		
		[ClientName("actualShiftAmount")] 
		public double ActualShiftAmount
		{
			get { return _actualShiftAmount; }
			set { _actualShiftAmount = value; MarkDirty("ActualShiftAmount"); }
		}
		private double _actualShiftAmount;
		
		/// <summary>
		/// The horizontal and vertical modes are stored apart from AppearanceMode; this class does
		/// not combine the three.
		/// </summary>
		[ClientName("horizontalAppearanceMode")] 
		public string HorizontalAppearanceMode
		{
			get { return _horizontalAppearanceMode; }
			set { _horizontalAppearanceMode = value; MarkDirty("HorizontalAppearanceMode"); }
		}
		private string _horizontalAppearanceMode;
		
		[ClientName("actualHorizontalAppearanceMode")] 
		public string ActualHorizontalAppearanceMode
		{
			get { return _actualHorizontalAppearanceMode; }
			set { _actualHorizontalAppearanceMode = value; MarkDirty("ActualHorizontalAppearanceMode"); }
		}
		private string _actualHorizontalAppearanceMode;
		
		[ClientName("verticalAppearanceMode")] 
		public string VerticalAppearanceMode
		{
			get { return _verticalAppearanceMode; }
			set { _verticalAppearanceMode = value; MarkDirty("VerticalAppearanceMode"); }
		}
		private string _verticalAppearanceMode;
		
		[ClientName("actualVerticalAppearanceMode")] 
		public string ActualVerticalAppearanceMode
		{
			get { return _actualVerticalAppearanceMode; }
			set { _actualVerticalAppearanceMode = value; MarkDirty("ActualVerticalAppearanceMode"); }
		}
		private string _actualVerticalAppearanceMode;
		
		/// <summary>
		/// Each axis has its own shift amount, held apart from the general ShiftAmount and its
		/// Actual counterpart.
		/// </summary>
		[ClientName("horizontalShiftAmount")] 
		public double HorizontalShiftAmount
		{
			get { return _horizontalShiftAmount; }
			set { _horizontalShiftAmount = value; MarkDirty("HorizontalShiftAmount"); }
		}
		private double _horizontalShiftAmount;
		
		[ClientName("actualHorizontalShiftAmount")] 
		public double ActualHorizontalShiftAmount
		{
			get { return _actualHorizontalShiftAmount; }
			set { _actualHorizontalShiftAmount = value; MarkDirty("ActualHorizontalShiftAmount"); }
		}
		private double _actualHorizontalShiftAmount;
		
		[ClientName("verticalShiftAmount")] 
		public double VerticalShiftAmount
		{
			get { return _verticalShiftAmount; }
			set { _verticalShiftAmount = value; MarkDirty("VerticalShiftAmount"); }
		}
		private double _verticalShiftAmount;
		
		[ClientName("actualVerticalShiftAmount")] 
		public double ActualVerticalShiftAmount
		{
			get { return _actualVerticalShiftAmount; }
			set { _actualVerticalShiftAmount = value; MarkDirty("ActualVerticalShiftAmount"); }
		}
		private double _actualVerticalShiftAmount;
		
		/// <summary>
		/// Only assigning a new array calls MarkDirty; editing elements in place leaves the
		/// property unmarked. The same applies to the other three dash arrays.
		/// </summary>
		[ClientName("horizontalDashArray")] 
		public double[] HorizontalDashArray
		{
			get { return _horizontalDashArray; }
			set { _horizontalDashArray = value; MarkDirty("HorizontalDashArray"); }
		}
		private double[] _horizontalDashArray;
		
		[ClientName("actualHorizontalDashArray")] 
		public double[] ActualHorizontalDashArray
		{
			get { return _actualHorizontalDashArray; }
			set { _actualHorizontalDashArray = value; MarkDirty("ActualHorizontalDashArray"); }
		}
		private double[] _actualHorizontalDashArray;
		
		[ClientName("verticalDashArray")] 
		public double[] VerticalDashArray
		{
			get { return _verticalDashArray; }
			set { _verticalDashArray = value; MarkDirty("VerticalDashArray"); }
		}
		private double[] _verticalDashArray;
		
		[ClientName("actualVerticalDashArray")] 
		public double[] ActualVerticalDashArray
		{
			get { return _actualVerticalDashArray; }
			set { _actualVerticalDashArray = value; MarkDirty("ActualVerticalDashArray"); }
		}
		private double[] _actualVerticalDashArray;
		
		/// <summary>
		/// Last of the layer flags; like the others, it is false until it is set.
		/// </summary>
		[ClientName("shouldRenderAsOverlay")] 
		public bool ShouldRenderAsOverlay
		{
			get { return _shouldRenderAsOverlay; }
			set { _shouldRenderAsOverlay = value; MarkDirty("ShouldRenderAsOverlay"); }
		}
		private bool _shouldRenderAsOverlay;
	}
}
