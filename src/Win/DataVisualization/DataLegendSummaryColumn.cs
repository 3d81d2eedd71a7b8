using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A <see cref="DataLegendSeriesValueInfo"/> that contains all the information about a summary column of a legend.
	/// </summary>
	public partial class DataLegendSummaryColumn : 
				DataLegendSeriesValueInfo
	{
		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataLegendSummaryColumn()
			: this(new Infragistics.Controls.Charts.DataLegendSummaryColumn())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataLegendSummaryColumn(Infragistics.Controls.Charts.DataLegendSummaryColumn impl) : base(impl)
		{
		}
		#endregion // Constructor

		#region Methods

		#region ResetProperties
		/// <summary>
		/// Resets all the Xaml settable properties back to the
		/// default values.
		/// </summary>
		public override void Reset()
		{
			// This type adds no resettable properties, so resetting only clears the inherited
			// value info.
			base.Reset();
		}
		#endregion // Reset

		#endregion // Methods

		#region Implementation Property
		/// <summary>
		/// The shared base field holds the engine subtype passed in by this class's constructor, so
		/// the cast succeeds for instances created by these constructors.
		/// </summary>
		internal new Infragistics.Controls.Charts.DataLegendSummaryColumn Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.DataLegendSummaryColumn)this._implementation;
			}
		}
		#endregion // Implementation Property

		#region Public

		public string[] SeriesLabels
		{
			get
			{
				// These arrays come from the engine without a copy and have no setters; entries
				// are added through AddLabel, AddUnits and AddValue.
				return this.Implementation.SeriesLabels;
			}
		}


		public string[] SeriesUnits
		{
			get
			{
				return this.Implementation.SeriesUnits;
			}
		}


		public double[] SeriesValues
		{
			get
			{
				return this.Implementation.SeriesValues;
			}
		}

		public void AddLabel( string label)
		{
			this.Implementation.AddLabel(label);
		}

		public void AddUnits( string units)
		{
			this.Implementation.AddUnits(units);
		}

		public void AddValue( double value)
		{
			this.Implementation.AddValue(value);
		}

		#endregion Public
	}
}
