using System;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Adds additional properties to DataSource to handle paging events and behavior.
	/// </summary>
	[XamIgnoreWidget()]
	[SuppressWidgetMember()]
	class PagedDataSource : LocalDataSource
	{
		internal override Controls.DataSource.BaseDataSource CreateExternalObject()
		{
			// This page wrapper has no external object to expose.
			throw new InvalidOperationException();
		}

		internal IDataSource OriginalDataSource { get; set; }

		internal bool IsPageLoaded { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pager">Proxy object</param>
        public PagedDataSource(IDataSourceLocalDataProvider pager)
		{
			this.ActualDataProvider = pager;
		}

		/// <summary>
		/// Gets if the item at the specified index is placeholder for data being download
		/// </summary>
		/// <param name="index">index of item</param>
		/// <returns></returns>
		public override bool IsPlaceholderItem(int index)
		{
			// The index is not consulted: every item on the page reports as a placeholder until
			// IsPageLoaded is set, and none does afterwards.
			return !this.IsPageLoaded;
		}

		/// <summary>
		/// Gets the value of a specified property from an item at the specified
		/// index in the specified ItemsSource
		/// </summary>
		/// <param name="index">The index of the item.</param>
		/// <param name="valueName">The <see cref="DataMember"/> from which the
		/// value is to be retrieved</param>
		/// <returns>If ItemsSource is a PropertyDescriptorCollection, returns
		/// the value of the property at the specified index</returns>
		public override object GetItemPropertyAtIndex(int index, string valueName)
		{
			// OriginalDataSource must be set before any value is read, since both this method and
			// GetItemProperty dereference it without a check.
			if (this.OriginalDataSource.IsVirtual)
			{
				// Only data rows of a virtual source are read through GetItemProperty; other row
				// types stay with the base lookup.
				if (GetRowType(index) == DataSourceRowType.Normal)
				{
					object item = this.GetItemAtIndex(index);
					if (item == null)
					{
						// An item not yet fetched yields null instead of reaching the property
						// lookup.
						return null;
					}

					return GetItemProperty(item, valueName);
				}
				else
				{
					return base.GetItemPropertyAtIndex(index, valueName);
				}
			}
			else
			{
				return base.GetItemPropertyAtIndex(index, valueName);
			}
		}


		/// <summary>
		/// Gets the value of a specified property from from the provided item
		/// </summary>
		/// <param name="item">The data item from which te retrieve the property</param>
		/// <param name="propertyName">The property name</param>
		/// <returns>returns
		/// the value of the property</returns>
		public override object GetItemProperty(object item, string propertyName)
		{
			if (item == null)
			{
				return null;
			}

			// Items from a virtual source are read by that source, so the lookup matches the way
			// it stores them.
			if (this.OriginalDataSource.IsVirtual)
			{
				return this.OriginalDataSource.GetItemProperty(item, propertyName);
			}
			else
			{
				return base.GetItemProperty(item, propertyName);
			}
		}

		/// <summary>
		/// Sets the schema of the data provider for proxied items.
		/// </summary>
		/// <param name="schema"></param>
		public void SetSchema(IDataSourceSchema schema)
		{
			// set the schema on our data buffer data provider
			if (this.ActualBaseDataProvider != null)
			{
				((DataSourceLocalDataProvider)(object)this.ActualBaseDataProvider).SetSchema(schema);
				// A refresh is queued only when a provider took the schema; with no provider the
				// call does nothing.
				QueueAutoRefresh();
			}
		}
	}
}
