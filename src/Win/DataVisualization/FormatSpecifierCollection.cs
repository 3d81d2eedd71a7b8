/*
 * Presents an engine FormatSpecifierCollection as an observable collection of wrapper
 * FormatSpecifier objects. The base class gets an adapter over the engine collection that converts
 * each item with WidgetUtilities.ToExternalObject when read and FromExternalObject when written.
 * The wrapper list is therefore a converting view over impl.
 */
using System;
using System.ComponentModel;



using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class FormatSpecifierCollection : 
				Infragistics.Collections.ObservableCollectionWrapper<FormatSpecifier>, 
		IWidgetExternalObject
	{
		#region Members
		internal readonly Infragistics.Controls.FormatSpecifierCollection _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public FormatSpecifierCollection()
			: this(new Infragistics.Controls.FormatSpecifierCollection())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal FormatSpecifierCollection(Infragistics.Controls.FormatSpecifierCollection impl) : 
				base(new Infragistics.Collections.AdapterNotifyCollection<FormatSpecifier, Infragistics.Controls.FormatSpecifier>
					(impl, val => (FormatSpecifier)WidgetUtilities.ToExternalObject(val), val => (Infragistics.Controls.FormatSpecifier)WidgetUtilities.FromExternalObject(val)))
		{
			// The base adapter is already built over impl before this body runs, so this line only
			// keeps a direct reference for Implementation.
			this._implementation = impl;
			// Stores this wrapper on the engine collection, and InternalObject gives the link the
			// other way.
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
		internal Infragistics.Controls.FormatSpecifierCollection Implementation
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
	}
}
