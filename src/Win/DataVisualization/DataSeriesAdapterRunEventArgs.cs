/*
 * Wraps the engine DataSeriesAdapterRunEventArgs and exposes a run context and a Handled flag that
 * forward straight to the engine object. Handled is written through rather than cached, so a value
 * set by a handler is visible to code holding the engine arguments. Reset returns it to false.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts.DataAdapters.Implementation;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class DataSeriesAdapterRunEventArgs : 
				IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Readonly link to the engine args, and all reads and writes go through it.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventArgs _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataSeriesAdapterRunEventArgs()
			: this(new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventArgs())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataSeriesAdapterRunEventArgs(Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventArgs impl)
		{
			this._implementation = impl;
			// Records this wrapper on the engine object, the reverse of InternalObject below.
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
			// RunContext is read-only and so has nothing to reset.
			this.ResetHandled();
		}
		#endregion // Reset
		#endregion // Methods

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
				this.Implementation.Handled = value;
			}
		}


		/// <summary>
		/// Determines if Handled should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeHandled()
		{
			// Only true is serialized, because false is what ResetHandled restores.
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
		internal Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventArgs Implementation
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

		#region RunContext

		#region Public

		public Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext RunContext
		{
			get
			{
				// Passed through from the engine args as is, with no WidgetUtilities conversion.
				return this.Implementation.RunContext;
			}
		}


		#endregion // Public

		#endregion // RunContext
	}
}
