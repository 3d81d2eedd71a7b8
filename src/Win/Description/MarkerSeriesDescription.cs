/*
 * Adds marker settings to the series description model as plain values: shape, outline and fill
 * modes, thickness, template references and brushes. The class is abstract, so only derived
 * descriptions can be created. Its Type override returns MarkerSeries, and
 * MarkerSeriesDescriptionMetadata registers metadata under that name without a factory. Each
 * setter stores the value, then calls MarkDirty with the property name that is also its
 * FillMetadata key. Pairs such as MarkerBrush and ActualMarkerBrush each have their own field and
 * key, and nothing here links one to the other.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MarkerSeries
	/// </summary>
	[DontHide]
	[DontObfuscate]
    public abstract class MarkerSeriesDescription
   : SeriesDescription
	{
		public override string Type { get { return "MarkerSeries"; }}
        
	    public MarkerSeriesDescription()
	    { }
	
		#region MarkerType

		/// <summary>
		/// A string; the metadata maps it to the exported type MarkerType, whose names run from
		/// Unset and None through Automatic and shapes such as Circle and Square to Hidden.
		/// </summary>
		private string _markerType;
		[ClientName("markerType")]
	    public string MarkerType 
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
                MarkDirty("MarkerType");
			}
		}

		#endregion // MarkerType

		#region MarkerOutlineMode

		private string _markerOutlineMode;
		[ClientName("markerOutlineMode")]
	    public string MarkerOutlineMode 
		{
			get
			{
				return _markerOutlineMode;
			}
			set
			{
				_markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
			}
		}

		#endregion // MarkerOutlineMode

		#region MarkerFillMode

		private string _markerFillMode;
		[ClientName("markerFillMode")]
	    public string MarkerFillMode 
		{
			get
			{
				return _markerFillMode;
			}
			set
			{
				_markerFillMode = value;
                MarkDirty("MarkerFillMode");
			}
		}

		#endregion // MarkerFillMode

		#region MarkerTemplateRef

		/// <summary>
		/// Mapped in metadata to a DataRef of object rather than a plain type, as is
		/// ActualMarkerTemplateRef.
		/// </summary>
		private string _markerTemplateRef;
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef 
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
			}
		}

		#endregion // MarkerTemplateRef

		#region MarkerThickness

		/// <summary>
		/// Stored as given, since nothing here limits its range; negative or NaN values pass
		/// straight through.
		/// </summary>
		private double _markerThickness;
		[ClientName("markerThickness")]
	    public double MarkerThickness 
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
                MarkDirty("MarkerThickness");
			}
		}

		#endregion // MarkerThickness

		#region ActualMarkerTemplateRef

		private string _actualMarkerTemplateRef;
		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef 
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
			}
		}

		#endregion // ActualMarkerTemplateRef

		#region MarkerBrush

		/// <summary>
		/// String-typed here but declared as Brush in metadata, as are the other three brush
		/// properties.
		/// </summary>
		private string _markerBrush;
		[ClientName("markerBrush")]
	    public string MarkerBrush 
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
                MarkDirty("MarkerBrush");
			}
		}

		#endregion // MarkerBrush

		#region ActualMarkerBrush

		private string _actualMarkerBrush;
		[ClientName("actualMarkerBrush")]
	    public string ActualMarkerBrush 
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
			}
		}

		#endregion // ActualMarkerBrush

		#region MarkerOutline

		private string _markerOutline;
		[ClientName("markerOutline")]
	    public string MarkerOutline 
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
                MarkDirty("MarkerOutline");
			}
		}

		#endregion // MarkerOutline

		#region ActualMarkerOutline

		private string _actualMarkerOutline;
		[ClientName("actualMarkerOutline")]
	    public string ActualMarkerOutline 
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
			}
		}

		#endregion // ActualMarkerOutline
	}
}
