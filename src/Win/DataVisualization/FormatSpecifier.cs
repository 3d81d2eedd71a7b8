/*
 * Base wrapper for an engine format specifier that links to its engine object both ways.
 * Subclasses such as DateTimeFormatSpecifier reuse _implementation through a narrower
 * Implementation property and call this empty Reset after clearing their own properties.
 */
using System;
using System.ComponentModel;



using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class FormatSpecifier : 
				IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Internal so that subclasses can cast it to their own engine type, as
		/// DateTimeFormatSpecifier does.
		/// </summary>
		internal readonly Infragistics.Controls.FormatSpecifier _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public FormatSpecifier()
			: this(new Infragistics.Controls.FormatSpecifier())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal FormatSpecifier(Infragistics.Controls.FormatSpecifier impl)
		{
			this._implementation = impl;
			// Back link from the engine specifier to this wrapper, paired with InternalObject
			// below.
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
		internal Infragistics.Controls.FormatSpecifier Implementation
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
