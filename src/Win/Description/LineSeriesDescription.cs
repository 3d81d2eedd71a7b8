using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LineSeriesDescription"/>.
		/// </summary>
		public LineSeriesDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private string _unknownValuePlotting;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets how to plot the grid categories for which the series has unknown values.
		/// </summary>
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return _unknownValuePlotting;
			}
			set
			{
				_unknownValuePlotting = value;
				this.MarkDirty("UnknownValuePlotting");
			}
		}

		#endregion //Public Properties


		#region Members

		public override string Type { get { return "LineSeries"; } }
		#endregion
	}
}
