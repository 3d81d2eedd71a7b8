using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	public partial class DataContext : 
		IExternalizable,
		IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Every public member forwards to this engine object, and the constructor registers this
		/// wrapper as its external object, so the pair stays linked one to one for the wrapper's
		/// lifetime.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataContext _implementation;

		/// <summary>
		/// Brush properties keep the wrapper-side value here because the engine holds only the
		/// converted brush, and the getter must hand back the same instance the caller set.
		/// </summary>
		Brush _actualItemBrush;

		Brush _itemBrush;

		Brush _outline;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataContext()
			: this(new Infragistics.Controls.Charts.DataContext())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataContext(Infragistics.Controls.Charts.DataContext impl)
		{
			// The engine object must be stored before ExternalObject is set, because
			// IWidgetExternalObject.InternalObject and every property read go through this field.
			this._implementation = impl;
			// Registering the back-reference lets engine code that holds only the internal object
			// find this wrapper again instead of building a second one.
			this._implementation.ExternalObject = this;
			this._implementation.PropertyChanged += (sender, e) => this.OnPropertyChanged(e.PropertyName);
		}
		#endregion // Constructor

		#region Events
		private PropertyChangedEventHandler _propertyChanged;


		/// <summary>
		/// Triggered when an property is changed.
		/// </summary>

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this._propertyChanged += value;
			}
			remove
			{
				this._propertyChanged -= value;
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">The name of the changed property.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the null check and the call cannot cause a null invocation.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion //Events

		#region Methods

		#region ResetProperties
		/// <summary>
		/// Resets all the Xaml settable properties back to the
		/// default values.
		/// </summary>
		public virtual void Reset()
		{
			// Each reset goes through the public setter, so brush resets also clear the cached
			// wrapper brush and push the converted default to the engine.
			this.ResetActualItemBrush();
			this.ResetItem();
			this.ResetItemBrush();
			this.ResetItemLabel();
			this.ResetLegendLabel();
			this.ResetOpacity();
			this.ResetOutline();
			this.ResetSeries();
			this.ResetThickness();
		}
		#endregion // Reset
		#endregion // Methods

		#region ActualItemBrush

		#region Public

		/// <summary>
		/// Gets/sets the brush that should be used for the actual item before talking values into consideration.
		/// </summary>
		public Brush ActualItemBrush
		{
			get
			{
				return _actualItemBrush;
			}
			set
			{
				// Comparison is by reference, so assigning the same brush again skips the
				// conversion and the engine write. Assigning an equal but distinct brush still
				// converts it again.
				if (_actualItemBrush != value)
				{
					_actualItemBrush = value;
					// The engine receives a converted copy from Brush.ToBrush, while the getter
					// returns the cached wrapper brush.
					this.Implementation.ActualItemBrush = Brush.ToBrush(value);

				}
			}
		}


		/// <summary>
		/// Determines if ActualItemBrush should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeActualItemBrush()
		{
			// Null is the default, so only a brush that has been assigned is serialized.
			return this.ActualItemBrush != default(Brush);
		}

		/// <summary>
		/// Resets ActualItemBrush back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetActualItemBrush()
		{
			this.ActualItemBrush = default(Brush);
		}


		#endregion // Public

		#endregion // ActualItemBrush
		#region Implementation Property
		internal Infragistics.Controls.Charts.DataContext Implementation
		{
			get
			{
				return _implementation;
			}
		}
		#endregion // Implementation Property

		#region Item

		#region Public

		/// <summary>
		/// Gets/sets the original item.
		/// </summary>
		public object Item
		{
			get
			{
				// Item, ItemLabel, LegendLabel, Series, Opacity and Thickness keep no wrapper-side
				// state. Reads return whatever the engine currently holds, including values the
				// engine set itself.
				return this.Implementation.Item;
			}
			set
			{
				this.Implementation.Item = value;
			}
		}


		/// <summary>
		/// Determines if Item should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeItem()
		{
			return this.Item != default(object);
		}

		/// <summary>
		/// Resets Item back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetItem()
		{
			this.Item = default(object);
		}


		#endregion // Public

		#endregion // Item

		#region ItemBrush

		#region Public

		/// <summary>
		/// Gets/sets the brush that should be used for the actual item.
		/// </summary>
		public Brush ItemBrush
		{
			get
			{
				return _itemBrush;
			}
			set
			{
				if (_itemBrush != value)
				{
					_itemBrush = value;
					this.Implementation.ItemBrush = Brush.ToBrush(value);

				}
			}
		}


		/// <summary>
		/// Determines if ItemBrush should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeItemBrush()
		{
			return this.ItemBrush != default(Brush);
		}

		/// <summary>
		/// Resets ItemBrush back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetItemBrush()
		{
			this.ItemBrush = default(Brush);
		}


		#endregion // Public

		#endregion // ItemBrush

		#region ItemLabel

		#region Public

		/// <summary>
		/// Gets/sets the value of the item used for label formatting.
		/// </summary>
		public object ItemLabel
		{
			get
			{
				return this.Implementation.ItemLabel;
			}
			set
			{
				this.Implementation.ItemLabel = value;
			}
		}


		/// <summary>
		/// Determines if ItemLabel should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeItemLabel()
		{
			return this.ItemLabel != default(object);
		}

		/// <summary>
		/// Resets ItemLabel back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetItemLabel()
		{
			this.ItemLabel = default(object);
		}


		#endregion // Public

		#endregion // ItemLabel
		#region Interface Implementations
		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion // Interface Implementations

		#region LegendLabel

		#region Public

		/// <summary>
		/// Gets/sets the value of the item used for label formatting.
		/// </summary>
		public object LegendLabel
		{
			get
			{
				return this.Implementation.LegendLabel;
			}
			set
			{
				this.Implementation.LegendLabel = value;
			}
		}


		/// <summary>
		/// Determines if LegendLabel should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeLegendLabel()
		{
			return this.LegendLabel != default(object);
		}

		/// <summary>
		/// Resets LegendLabel back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetLegendLabel()
		{
			this.LegendLabel = default(object);
		}


		#endregion // Public

		#endregion // LegendLabel

		#region Opacity

		#region Public

		/// <summary>
		/// Gets/sets the opacity to use for the actual item.
		/// </summary>
		public double Opacity
		{
			get
			{
				return this.Implementation.Opacity;
			}
			set
			{
				this.Implementation.Opacity = value;
			}
		}


		/// <summary>
		/// Determines if Opacity should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeOpacity()
		{
			// NaN is the default for Opacity. Equals is used because NaN == NaN is false, whereas
			// double.NaN.Equals(double.NaN) is true, so an unset opacity is correctly left out of
			// serialization.
			return !(this.Opacity.Equals(System.Double.NaN));
		}

		/// <summary>
		/// Resets Opacity back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetOpacity()
		{
			// Resetting to NaN leaves the opacity unset rather than making the item transparent at
			// 0.
			this.Opacity = System.Double.NaN;
		}


		#endregion // Public

		#endregion // Opacity

		#region Outline

		#region Public

		/// <summary>
		/// Gets/sets the brush that should be used to outline the actual item.
		/// </summary>
		public Brush Outline
		{
			get
			{
				return _outline;
			}
			set
			{
				if (_outline != value)
				{
					_outline = value;
					this.Implementation.Outline = Brush.ToBrush(value);

				}
			}
		}


		/// <summary>
		/// Determines if Outline should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeOutline()
		{
			return this.Outline != default(Brush);
		}

		/// <summary>
		/// Resets Outline back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetOutline()
		{
			this.Outline = default(Brush);
		}


		#endregion // Public

		#endregion // Outline

		#region Series

		#region Public

		/// <summary>
		/// Gets/sets the original series.
		/// </summary>
		public object Series
		{
			get
			{
				return this.Implementation.Series;
			}
			set
			{
				this.Implementation.Series = value;
			}
		}


		/// <summary>
		/// Determines if Series should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeSeries()
		{
			return this.Series != default(object);
		}

		/// <summary>
		/// Resets Series back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetSeries()
		{
			this.Series = default(object);
		}


		#endregion // Public

		#endregion // Series

		#region Thickness

		#region Public

		/// <summary>
		/// Gets/sets the number of concentric circles including this item with the same value and adjacent value on the axis.
		/// </summary>
		public double Thickness
		{
			get
			{
				return this.Implementation.Thickness;
			}
			set
			{
				this.Implementation.Thickness = value;
			}
		}


		/// <summary>
		/// Determines if Thickness should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeThickness()
		{
			// A Thickness of exactly 0 counts as the default and is not serialized. Any other
			// value, including negatives, is serialized.
			return !(this.Thickness.Equals(0d));
		}

		/// <summary>
		/// Resets Thickness back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetThickness()
		{
			this.Thickness = 0d;
		}


		#endregion // Public

		#endregion // Thickness
		#region External Conversions
		/// <summary>
		/// Makes engine data contexts convert to this wrapper type. The engine DataContext calls
		/// this from its static constructor, so the hook is in place before its first conversion.
		/// </summary>
		internal static void RegisterExternalConversions()
		{
			if (DataContextExternalConversions.Implementation == null)
			{
				DataContextExternalConversions.Implementation = new ExternalConversions();
			}
		}

		/// <summary>
		/// Returns the wrapper linked to the engine context, creating it when there is none yet.
		/// </summary>
		private class ExternalConversions : IDataContextExternalConversions
		{
			public object GetExternalDataContext(Infragistics.Controls.Charts.DataContext internalDataContext)
			{
				return WidgetUtilities.ToExternalObject(internalDataContext);
			}
		}
		#endregion // External Conversions

		object IExternalizable.ToExternalObject()
		{
			// Conversion is handed to the engine object's own IExternalizable implementation, so
			// the result comes from the engine side rather than being this wrapper.
			return ((IExternalizable)this.Implementation).ToExternalObject();
		}
	}
}
