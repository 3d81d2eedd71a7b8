/*
 * Wraps the engine DataSeriesAdapterRemovingDuplicatesEventArgs and exposes two paths, the
 * matching series, the run context and a Handled flag. Every property reads or writes the engine
 * object directly, so a value that a handler sets on Handled is seen by whatever holds the engine
 * arguments. Handled is the only settable property and the only one that Reset and the
 * serialization helpers cover.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts.DataAdapters.Implementation;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class DataSeriesAdapterRemovingDuplicatesEventArgs : 
				IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Readonly, so the wrapper stays tied to the one engine args object it was built with.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventArgs _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataSeriesAdapterRemovingDuplicatesEventArgs()
			: this(new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventArgs())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataSeriesAdapterRemovingDuplicatesEventArgs(Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventArgs impl)
		{
			this._implementation = impl;
			// Records this wrapper on the engine args. With the public constructor the engine args
			// are new, so the read-only values are whatever that fresh object starts with.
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
			// The read-only members, such as DataSourcePath and MatchingSeries, have no reset and
			// are left unchanged.
			this.ResetHandled();
		}
		#endregion // Reset
		#endregion // Methods

		#region DataSourcePath

		#region Public

		public string DataSourcePath
		{
			get
			{
				return this.Implementation.DataSourcePath;
			}
		}


		#endregion // Public

		#endregion // DataSourcePath

		#region DuplicatePath

		#region Public

		public string DuplicatePath
		{
			get
			{
				return this.Implementation.DuplicatePath;
			}
		}


		#endregion // Public

		#endregion // DuplicatePath

		#region Handled

		#region Public

		public bool Handled
		{
			get
			{
				return this.Implementation.Handled;
			}
			set
			{
				// This writes through to the engine args instead of caching the value, so there is
				// no wrapper copy to get out of step.
				this.Implementation.Handled = value;
			}
		}


		/// <summary>
		/// Determines if Handled should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeHandled()
		{
			// The value is serialized only when true, which pairs with ResetHandled treating false
			// as the default.
			return this.Handled;
		}

		/// <summary>
		/// Resets Handled back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetHandled()
		{
			this.Handled = false;
		}


		#endregion // Public

		#endregion // Handled
		#region Implementation Property
		internal Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventArgs Implementation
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

		#region MatchingSeries

		#region Public

		public Infragistics.Win.DataVisualization.DataAdapters.DataSeries[] MatchingSeries
		{
			get
			{
				// The array comes straight from the engine args, with no WidgetUtilities
				// conversion step.
				return this.Implementation.MatchingSeries;
			}
		}


		#endregion // Public

		#endregion // MatchingSeries

		#region RunContext

		#region Public

		public Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext RunContext
		{
			get
			{
				// Like MatchingSeries, this is passed through from the engine args as is.
				return this.Implementation.RunContext;
			}
		}


		#endregion // Public

		#endregion // RunContext
	}
}
