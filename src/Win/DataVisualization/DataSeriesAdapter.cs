using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Charts.DataAdapters.Implementation;
using Infragistics.Win.DataVisualization.DataAdapters;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using System.Collections;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Converts bound data into chart series.
	/// </summary>
	public class DataSeriesAdapter : Infragistics.Win.DataVisualization.DataAdapters.IExternalDataSeriesAdapter, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		/// <summary>
		/// Every public member forwards to this wrapped object, which is set once in the
		/// constructor and never replaced.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter _implementation;
		private PropertyChangedEventHandler _propertyChanged;
		private DataSeriesAdapterRemovingDuplicatesEventHandler _removingDuplicates;
		private DataSeriesAdapterRunEventHandler _removingUnsupported;

		/// <summary>
		/// Returns a local data source for the specified items source.
		/// </summary>
		public IDataSource GetLocalDataSource(object itemsSource)
		{
			// A null or non-enumerable source yields a LocalDataSource with a null ItemsSource.
			return new Infragistics.Controls.DataSource.LocalDataSource() { ItemsSource = itemsSource as IEnumerable };
		}

		/// <summary>
		/// Items sources that are not IEnumerable become a provider with a null ItemsSource rather
		/// than throwing.
		/// </summary>
		IDataSourceLocalDataProvider IExternalDataSeriesAdapter.GetDataProvider(object itemsSource)
		{
			return new DataSourceLocalDataProvider() { ItemsSource = itemsSource as IEnumerable };
		}

		/// <summary>
		/// Creates a new adapter.
		/// </summary>
		public DataSeriesAdapter() : this(new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter())
		{
		}

		internal DataSeriesAdapter(Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter impl)
		{
			this._implementation = impl;
			// Registers this wrapper as the external object so WidgetUtilities.ToExternalObject
			// can map internal objects back to their public form.
			this._implementation.ExternalObject = this;
			this._implementation.PropertyChanged += (sender, e) => this.OnPropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Gets or sets the properties excluded from the data.
		/// </summary>
		public string[] ExcludedProperties
		{
			get
			{
				return this.Implementation.ExcludedProperties;
			}
			set
			{
				this.Implementation.ExcludedProperties = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeExcludedProperties()
		{
			// Null is the default, so only a set value is written out by the designer.
			return this.ExcludedProperties != null;
		}

		/// <summary>
		/// Resets the ExcludedProperties property value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExcludedProperties()
		{
			this.ExcludedProperties = null;
		}

		/// <summary>
		/// Gets the filter expressions.
		/// </summary>
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this.Implementation.FilterExpressions;
			}
		}

		/// <summary>
		/// Gets the group descriptions.
		/// </summary>
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this.Implementation.GroupDescriptions;
			}
		}

		internal Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter Implementation
		{
			get
			{
				return this._implementation;
			}
		}

		/// <summary>
		/// Gets or sets the properties included in the data.
		/// </summary>
		public string[] IncludedProperties
		{
			get
			{
				return this.Implementation.IncludedProperties;
			}
			set
			{
				this.Implementation.IncludedProperties = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeIncludedProperties()
		{
			return this.IncludedProperties != null;
		}

		/// <summary>
		/// Resets the IncludedProperties property value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIncludedProperties()
		{
			this.IncludedProperties = null;
		}

		/// <summary>
		/// Gets or sets the source of the data.
		/// </summary>
		public object ItemsSource
		{
			get
			{
				return this.Implementation.ItemsSource;
			}
			set
			{
				this.Implementation.ItemsSource = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeItemsSource()
		{
			return this.ItemsSource != null;
		}

		/// <summary>
		/// Resets the ItemsSource property value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemsSource()
		{
			this.ItemsSource = null;
		}

		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		/// <summary>
		/// Gets the sort descriptions applied after grouping.
		/// </summary>
		public SortDescriptionCollection PostSortDescriptions
		{
			get
			{
				return this.Implementation.PostSortDescriptions;
			}
		}

		/// <summary>
		/// Gets the sort descriptions.
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this.Implementation.SortDescriptions;
			}
		}

		/// <summary>
		/// Gets the summary descriptions.
		/// </summary>
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this.Implementation.SummaryDescriptions;
			}
		}

		/// <summary>
		/// Gets or sets the series types that may be produced.
		/// </summary>
		public DataSeriesType[] SupportedSeriesTypes
		{
			get
			{
				return this.Implementation.SupportedSeriesTypes;
			}
			set
			{
				this.Implementation.SupportedSeriesTypes = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeSupportedSeriesTypes()
		{
			return this.SupportedSeriesTypes != null;
		}

		/// <summary>
		/// Resets the SupportedSeriesTypes property value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSupportedSeriesTypes()
		{
			this.SupportedSeriesTypes = null;
		}

		/// <summary>
		/// Notifies the adapter that the items of a data source were cleared.
		/// </summary>
		public void NotifyClearItems(object dataSource)
		{
			this.Implementation.NotifyClearItems(dataSource);
		}

		/// <summary>
		/// Notifies the adapter that an item was inserted into a data source.
		/// </summary>
		public void NotifyInsertItem(object dataSource, int index, object newItem)
		{
			this.Implementation.NotifyInsertItem(dataSource, index, newItem);
		}

		/// <summary>
		/// Notifies the adapter that an item was removed from a data source.
		/// </summary>
		public void NotifyRemoveItem(object dataSource, int index, object oldItem)
		{
			this.Implementation.NotifyRemoveItem(dataSource, index, oldItem);
		}

		/// <summary>
		/// Notifies the adapter that an item of a data source was replaced.
		/// </summary>
		public void NotifySetItem(object dataSource, int index, object oldItem, object newItem)
		{
			this.Implementation.NotifySetItem(dataSource, index, oldItem, newItem);
		}

		/// <summary>
		/// Refreshes the adapter.
		/// </summary>
		public void Refresh()
		{
			this.Implementation.Refresh();
		}

		/// <summary>
		/// Resets this instance to its initial state.
		/// </summary>
		public virtual void Reset()
		{
			// Only these four settable properties are reset; the filter, sort, group and summary
			// collections keep their contents.
			this.ResetExcludedProperties();
			this.ResetIncludedProperties();
			this.ResetItemsSource();
			this.ResetSupportedSeriesTypes();
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copies the delegate first so a handler removed on another thread between the check
			// and the call cannot cause a null call.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Occurs when the property value has changed.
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

		private void OnRemovingDuplicates(object sender, Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventArgs args)
		{
			// The internal arguments are mapped to their public form before being raised, so
			// handlers see only public types.
			this.OnRemovingDuplicates((DataSeriesAdapterRemovingDuplicatesEventArgs)WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raises the RemovingDuplicates event.
		/// </summary>
		protected virtual void OnRemovingDuplicates(DataSeriesAdapterRemovingDuplicatesEventArgs e)
		{
			// Local copy so the null check and the call use the same delegate.
			DataSeriesAdapterRemovingDuplicatesEventHandler handler = this._removingDuplicates;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Occurs when duplicates are being removed.
		/// </summary>
		public event DataSeriesAdapterRemovingDuplicatesEventHandler RemovingDuplicates
		{
			add
			{
				DataSeriesAdapterRemovingDuplicatesEventHandler previous = this._removingDuplicates;
				this._removingDuplicates += value;
				// Attaches to the wrapped adapter only when the first handler arrives, so the
				// internal event carries at most one forwarding handler however many public
				// handlers are added.
				if (this._removingDuplicates != null && previous == null)
					this.Implementation.RemovingDuplicates += new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventHandler(this.OnRemovingDuplicates);
			}
			remove
			{
				DataSeriesAdapterRemovingDuplicatesEventHandler previous = this._removingDuplicates;
				this._removingDuplicates -= value;
				// Detaches only when the last handler is removed; removing a handler that was
				// never added leaves the field unchanged and skips this.
				if (this._removingDuplicates == null && previous != null)
					this.Implementation.RemovingDuplicates -= new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRemovingDuplicatesEventHandler(this.OnRemovingDuplicates);
			}
		}

		private void OnRemovingUnsupported(object sender, Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventArgs args)
		{
			// Maps the internal arguments to their public form before raising the public event.
			this.OnRemovingUnsupported((Win.DataVisualization.DataSeriesAdapterRunEventArgs)WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raises the RemovingUnsupported event.
		/// </summary>
		protected virtual void OnRemovingUnsupported(DataSeriesAdapterRunEventArgs e)
		{
			DataSeriesAdapterRunEventHandler handler = this._removingUnsupported;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Occurs when unsupported series are being removed.
		/// </summary>
		public event DataSeriesAdapterRunEventHandler RemovingUnsupported
		{
			add
			{
				DataSeriesAdapterRunEventHandler previous = this._removingUnsupported;
				this._removingUnsupported += value;
				// Same first-subscriber rule as RemovingDuplicates, keeping at most one forwarding
				// handler on the wrapped adapter.
				if (this._removingUnsupported != null && previous == null)
					this.Implementation.RemovingUnsupported += new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventHandler(this.OnRemovingUnsupported);
			}
			remove
			{
				DataSeriesAdapterRunEventHandler previous = this._removingUnsupported;
				this._removingUnsupported -= value;
				// Same last-subscriber rule as RemovingDuplicates.
				if (this._removingUnsupported == null && previous != null)
					this.Implementation.RemovingUnsupported -= new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapterRunEventHandler(this.OnRemovingUnsupported);
			}
		}
	}
}
