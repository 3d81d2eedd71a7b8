/*
 * Wraps an engine DataLegendSeriesContext so that callers work with this namespace's types, and
 * every member forwards to the engine object held in _implementation. Value types cross over by
 * casting between the two DataLegendSeriesValueType enums. Value-info objects become wrappers
 * through WidgetUtilities.ToExternalObject on the way out and turn back into engine objects
 * through FromExternalObject on the way in.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class DataLegendSeriesContext : 
				IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Set once at construction and read by every member, so a wrapper can never switch to
		/// another engine context.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataLegendSeriesContext _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataLegendSeriesContext()
			: this(new Infragistics.Controls.Charts.DataLegendSeriesContext())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataLegendSeriesContext(Infragistics.Controls.Charts.DataLegendSeriesContext impl)
		{
			this._implementation = impl;
			// Stores this wrapper on the engine object as the back link, while InternalObject
			// below gives the link the other way.
			this._implementation.ExternalObject = this;
		}
		#endregion // Constructor

		#region Methods

		#region ResetProperties
		/// <summary>
		/// Resets all the Xaml settable properties back to the
		/// default values.
		/// </summary>
		public virtual void Reset()
		{
		}
		#endregion // Reset
		#endregion // Methods

		#region Implementation Property
		internal Infragistics.Controls.Charts.DataLegendSeriesContext Implementation
		{
			get
			{
				return _implementation;
			}
		}
		#endregion // Implementation Property
		#region Interface Implementations
		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion // Interface Implementations

		#region Public

		public DataLegendSeriesGroup SeriesGroup
		{
			get
			{
				// This is a plain cast of the engine value, with no WidgetUtilities conversion,
				// unlike GetSeriesValueInfo.
				return (DataLegendSeriesGroup)this.Implementation.SeriesGroup;
			}
		}


		public double GetSeriesValue(DataLegendSeriesValueType type)
		{
			// The enum is cast by its numeric value, so the wrapper and engine
			// DataLegendSeriesValueType members must keep matching numbers.
			return this.Implementation.GetSeriesValue((Infragistics.Controls.Charts.DataLegendSeriesValueType)type);
		}

		public DataLegendSeriesValueInfo GetSeriesValueInfo(DataLegendSeriesValueType type)
		{
			// The engine returns its own value-info object, WidgetUtilities maps it to its
			// wrapper, and the result is then cast to the wrapper type.
			return (DataLegendSeriesValueInfo)WidgetUtilities.ToExternalObject(this.Implementation.GetSeriesValueInfo((Infragistics.Controls.Charts.DataLegendSeriesValueType)type));
		}


		public double[] GetSeriesValues()
		{
			return this.Implementation.GetSeriesValues();
		}

		public void SetSeriesValue(DataLegendSeriesValueType type, double value)
		{
			this.Implementation.SetSeriesValue((Infragistics.Controls.Charts.DataLegendSeriesValueType)type, value);
		}

		public void SetSeriesValueInfo(DataLegendSeriesValueType type, DataLegendSeriesValueInfo valueInfo)
		{
			this.Implementation.SetSeriesValueInfo((Infragistics.Controls.Charts.DataLegendSeriesValueType)type, (Infragistics.Controls.Charts.DataLegendSeriesValueInfo)WidgetUtilities.FromExternalObject(valueInfo));
		}

		#endregion Public
	}
}
