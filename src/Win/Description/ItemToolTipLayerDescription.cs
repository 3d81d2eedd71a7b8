using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class ItemToolTipLayerDescription : AnnotationLayerDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="ItemToolTipLayerDescription"/>.
		/// </summary>
		public ItemToolTipLayerDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private string _targetSeriesName;
		private string _targetSeriesRef;
		private bool _useInterpolation;
		private bool _skipUnknownValues;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets the name of the series that will generate the tool tips specified in this layer.
		/// </summary>
		[ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get
			{
				return _targetSeriesName;
			}
			set
			{
				_targetSeriesName = value;
				this.MarkDirty("TargetSeriesName");
			}
		}

		/// <summary>
		/// Gets/sets the series that will generate the tool tips specified in this layer.
		/// </summary>
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get
			{
				return _targetSeriesRef;
			}
			set
			{
				_targetSeriesRef = value;
				this.MarkDirty("TargetSeriesRef");
			}
		}

		/// <summary>
		/// Gets / Sets whether or not to interpolate series' values for the tooltip layer.
		/// </summary>
		[ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get
			{
				return _useInterpolation;
			}
			set
			{
				_useInterpolation = value;
				this.MarkDirty("UseInterpolation");
			}
		}

		/// <summary>
		/// Gets / Sets whether or not to skip unknown values for the tooltip layer.
		/// </summary>
		[ClientName("skipUnknownValues")]
		public bool SkipUnknownValues
		{
			get
			{
				return _skipUnknownValues;
			}
			set
			{
				_skipUnknownValues = value;
				this.MarkDirty("SkipUnknownValues");
			}
		}

		#endregion //Public Properties


		#region Members

		public override string Type { get { return "ItemToolTipLayer"; } }
		#endregion
	}
}
