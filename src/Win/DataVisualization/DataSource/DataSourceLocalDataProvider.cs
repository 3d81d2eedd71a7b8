using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Portable;
using System.ComponentModel;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;
using System.Reflection;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Wraps an in-memory collection for the data-visualization controls. Sort, group and filter
	/// descriptions are only kept and turned into refresh requests; this provider never applies
	/// them.
	/// </summary>
	public class DataSourceLocalDataProvider : IDataSourceLocalDataProvider, IDataSourceDataProvider, ISupportsDataChangeNotifications, IDataSourceSupportsCount, IDataSourceSupportsIndexedAccess, INotifyPropertyChanged
	{
		private SortDescriptionCollection _sortDescriptions;
		private SortDescriptionCollection _groupDescriptions;
		private SummaryDescriptionCollection _summaryDescriptions;
		private FilterExpressionCollection _filterExpressions;
		private DataSourceSummaryScope _summaryScope;

		private System.Collections.IList _list;
		private bool _isListDirectReference;
		private INotifyCollectionChanged _observableCollection;

		/// <summary>
		/// Keyed by property path. Schema building adds entries with Add, so it relies on
		/// ResolveSchema clearing this map first; a path seen twice in one build throws.
		/// </summary>
		private Dictionary<string, FastReflectionHelper> _reflectionHelpers = new Dictionary<string, FastReflectionHelper>();

		/// <summary>
		/// Nested object members are only walked this many levels deep; deeper members get a null
		/// sub-schema, which also stops cyclic object graphs.
		/// </summary>
		int MaxDepth = 5;


		public DataSourceLocalDataProvider()
		{
			this._sortDescriptions = new SortDescriptionCollection();
			this._groupDescriptions = new SortDescriptionCollection();
			this._summaryDescriptions = new SummaryDescriptionCollection();

			this._sortDescriptions.CollectionChanged += new NotifyCollectionChangedEventHandler(SortDescriptions_CollectionChanged);
			this._groupDescriptions.CollectionChanged += new NotifyCollectionChangedEventHandler(GroupDescriptions_CollectionChanged);

			this._filterExpressions = new FilterExpressionCollection();
		}

		public bool ReactToINPCNotifications { get; set; }

		void GroupDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.QueueAutoRefresh();
		}

		void SortDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.QueueAutoRefresh();
		}

		internal const string ItemsSourcePropertyName = "ItemsSource";
		private System.Collections.IEnumerable _itemsSource;

		/// <summary>
		/// Gets or sets the <see cref="IEnumerable"/> whose items we want to use as the data source.
		/// </summary>
		public System.Collections.IEnumerable ItemsSource
		{
			get
			{
				return this._itemsSource;
			}
			set
			{
				var oldValue = this._itemsSource;
				this._itemsSource = value;
				if (oldValue != this._itemsSource)
				{
					this.OnPropertyChanged(DataSourceLocalDataProvider.ItemsSourcePropertyName, oldValue, this._itemsSource);
				}
			}
		}

		private IDataSourceSchema _schema;

		/// <summary>
		/// Fires when the schema has changed.
		/// </summary>
		public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

		/// <summary>
		/// Gets the item at the specified index.
		/// </summary>
		/// <param name="index">The 0-based index of the item to retrieve.</param>
		/// <returns>The item at the specified index.</returns>
		/// <remarks>
		/// <p class="body">
		/// This method can also be used to handle calls on logical indexes on rows, such as row seperators or summary rows. The implementation will return specific values when called with negative index values.
		/// </p>
		/// <p class="body">
		/// You should be able to just pass the index passed into your implementation into the version of this method defined on the wrapping list, which will handle the calculations and return the data.
		/// </p>
		/// </remarks>
		public object GetItemAtIndex(int index)
		{
			if (this._list == null)
				return null;

			// Passes the index straight to the list, so an index outside 0..Count-1 throws from
			// the list itself rather than returning null.
			return this._list[index];
		}

		/// <summary>
		/// Gets the value of a given property on an item in the data source.
		/// </summary>
		/// <param name="item">The item whose property to access.</param>
		/// <param name="valueName">The property name or property path to access.</param>
		/// <returns>The value retrieved using the given property name or property path and the given item.</returns>
		/// <remarks>
		/// <p class="note"><strong>NOTE:</strong> If you have a cyclical graph as your object model graph and indicate that values can
		/// be loaded on an on-demand basis, you will need to avoid stack overflow errors here.
		/// </p>
		/// </remarks>
		public virtual object GetItemValue(object item, string valueName)
		{
			// The schema is built before the first read because building it fills the reflection
			// helper map for every known path.
			this.EnsureSchema();

			FastReflectionHelper helper;
			// Paths not found during schema building get a helper created on demand, so later
			// reads of the same path reuse it.
			this._reflectionHelpers.TryGetValue(valueName, out helper);
			if (helper == null)
			{
				helper = new FastReflectionHelper();
				helper.PropertyName = valueName;
				this._reflectionHelpers.Add(valueName, helper);
			}
			var retVal = helper.GetPropertyValue(item);

			// a DBNull value is not treated as a value, so return null.
			if (retVal == DBNull.Value)
				return null;

			return retVal;
		}

		/// <summary>
		/// Sets the value of a given property on an item in the data source.
		/// </summary>
		/// <param name="item">The item whose property to access.</param>
		/// <param name="valueName">The property name or property path to access.</param>
		/// <param name="value">The value to set on the property specified.</param>
		public void SetItemValue(object item, string valueName, object value)
		{
			// Unlike GetItemValue, this does not build the schema first, so a helper made here can
			// make a later schema build fail when it adds the same path.
			FastReflectionHelper helper;
			this._reflectionHelpers.TryGetValue(valueName, out helper);
			if (helper == null)
			{
				helper = new FastReflectionHelper();
				helper.PropertyName = valueName;
				this._reflectionHelpers.Add(valueName, helper);
			}
			helper.SetPropertyValue(item, value);
		}

		/// <summary>
		/// Removes an item from the wrapped collection.
		/// </summary>
		/// <param name="item">An item to remove.</param>
		public void RemoveItem(object item)
		{
			// Only a list handed in directly is changed; a private copy made from a plain
			// enumerable is left alone and nothing is raised.
			if (this._list != null && this._isListDirectReference)
			{
				// IndexOf returns -1 for an item that is not present, and RemoveAt(-1) throws.
				var nIndex = this._list.IndexOf(item);
				this._list.RemoveAt(nIndex);
				if (this._observableCollection == null)
					this.NotifyRemoveItem(nIndex, item);
			}
		}

		/// <summary>
		/// Adds an item to the wrapped collection.
		/// </summary>
		/// <param name="item">Item to add</param>
		public void AddItem(object item)
		{
			if (this._list != null && this._isListDirectReference)
			{
				// Always appends at the end, so the index raised equals the count before the
				// insert, e.g. 3 for a list of three items.
				var nIndex = this._list.Count;
				this._list.Insert(nIndex, item);
				if (this._observableCollection == null)
					this.NotifyInsertItem(nIndex, item);
			}
		}

		/// <summary>
		/// Builds the schema only once, and raises SchemaChanged only on that first build. Clearing
		/// _schema is what forces a rebuild.
		/// </summary>
		private void EnsureSchema()
		{
			if (this._schema == null)
			{
				this._schema = this.ActualSchema;

				if (this.SchemaChanged != null)
				{
					this.SchemaChanged(this, new DataSourceDataProviderSchemaChangedEventArgs(this._schema, this.ActualCount));
				}
			}
		}

		/// <summary>
		/// Gets the number of items in the data source.
		/// </summary>
		public int ActualCount
		{
			get
			{
				if (this._list == null)
					return 0;

				return this._list.Count;
			}
		}

		protected System.Collections.IList List { get { return this._list; } }

		public IDataSourceSchema ActualSchema
		{
			get
			{
				if (this._schema == null)
				{
					if (this._list == null)
					{
						// With no list there is no item to inspect, so the schema is empty but not
						// null. That stops callers from rebuilding it on every access.
						this._schema = new DefaultDataSourceSchema(new string[] { }, new DataSourceSchemaPropertyType[] { }, null, null, new IDataSourceSchema[] { });
					}
					else
					{
						this._schema = this.ResolveSchema();
					}

				}
				return this._schema;
			}
		}

		/// <summary>
		/// Reads the member names and types from one sample item. Dictionary keys become "[key]"
		/// names, and nested members get dotted paths such as "Address.City". The names, types,
		/// intents and sub-schema lists must stay the same length and in the same order.
		/// </summary>
		private IDataSourceSchema BuildSchemaFromItem(object schemaItem, string prefix, int depth)
		{
			if (depth >= MaxDepth)
				return null;

			if (schemaItem == null)
				return null;

			var schemaItemType = schemaItem.GetType();

			var namesList = new List<string>();
			var namesHash = new HashSet<string>();
			var typesList = new List<DataSourceSchemaPropertyType>();
			var intentsList = new List<List<string>>();
			var subSchemasList = new List<IDataSourceSchema>();

			// Dictionary keys come before CLR properties. A null key is skipped, and a null value
			// is typed as ObjectValue with no sub-schema.
			if (schemaItem is IDictionary)
			{
				IDictionary dict = (IDictionary)schemaItem;
				foreach (var key in dict.Keys)
				{
					if (key != null)
					{
						var localName = "[" + key.ToString() + "]";
						var pathName = prefix == null ? localName : prefix + "." + localName;
						namesList.Add(localName);
						namesHash.Add(localName);
						object dictValue = dict[key];
						this._reflectionHelpers.Add(pathName, new FastReflectionHelper(false, pathName));

						if (dictValue != null)
						{
							var dictValueType = this.ResolveSchemaType(dictValue.GetType());
							typesList.Add(dictValueType);
							if (dictValueType == DataSourceSchemaPropertyType.ObjectValue)
							{
								subSchemasList.Add(this.BuildSchemaFromItem(dictValue, pathName, depth + 1));
							}
							else
								subSchemasList.Add(null);
						}
						else
						{
							typesList.Add(DataSourceSchemaPropertyType.ObjectValue);
							subSchemasList.Add(null);
						}

						// Dictionary entries carry no attributes, so each one gets an empty intent
						// list to keep the lists aligned.
						intentsList.Add(new List<string>());
					}
				}
			}

			// Only public instance getters are kept. Indexers are still in the list here and are
			// removed further down.
			var propertyInfos =
				schemaItemType.GetProperties().Where(
				  p => p.GetGetMethod() != null && p.GetGetMethod().IsPublic && !p.GetGetMethod().IsStatic)
				.ToList();

			// Members that come from the container interfaces, such as Count or Keys, would show
			// up as data columns, so they are dropped.
			if (schemaItem is IDictionary)
			{
				FilterOutDictionaryProperties(propertyInfos);
			}

			if (schemaItem is ICollection)
			{
				FilterOutCollectionProperties(propertyInfos);
			}

			if (schemaItem is IList)
			{
				FilterOutListProperties(propertyInfos);
			}

			// special case this at least until we have a better way to handle data source objects.
			bool skipDynamiceTypeResolution = false;
			// The type is compared by name and read through reflection, so DataRowView items get
			// their columns from the table. Those columns are not walked, so each gets a null
			// sub-schema entry.
			if (schemaItemType.FullName == "System.Data.DataRowView")
			{
				var dv = schemaItemType.GetProperty("DataView").GetValue(schemaItem, null);
				if (dv != null)
				{
					var table = dv.GetType().GetProperty("Table").GetValue(dv, null);
					if (table != null)
					{
						var columns = (ICollection)table.GetType().GetProperty("Columns").GetValue(table, null);
						if (columns != null)
						{
							foreach (var currentColumn in columns)
							{
								var currentName = (string)currentColumn.GetType().GetProperty("ColumnName").GetValue(currentColumn, null);
								var currentType = (Type)currentColumn.GetType().GetProperty("DataType").GetValue(currentColumn, null);
								var localName = "[" + currentName + "]";
								namesList.Add(localName);
								namesHash.Add(localName);
								this._reflectionHelpers.Add(localName, new FastReflectionHelper(false, localName));
								typesList.Add(this.ResolveSchemaType(currentType));
								subSchemasList.Add(null);
								intentsList.Add(new List<string>());
							}

						}
					}

				}
				// For a DataRowView the columns replace the CLR properties and fields completely.
				skipDynamiceTypeResolution = true;
			}

			if (!skipDynamiceTypeResolution)
			{
				var filteredFIelds =
					schemaItemType.GetFields().Where(f => f.IsPublic && !f.IsStatic);

				// filter out duplicate property names, we will use the local names.
				// ignore indexer properties.
				foreach (var p in propertyInfos)
				{
					// A name already taken by a dictionary key or an earlier member is skipped.
					// Getters that take parameters, which are indexers, are left out.
					if (!namesHash.Contains(p.Name) && p.GetGetMethod().GetParameters().Count() <= 0)
					{
						var pathName = prefix == null ? p.Name : prefix + "." + p.Name;
						namesList.Add(p.Name);
						namesHash.Add(p.Name);
						this._reflectionHelpers.Add(pathName, new FastReflectionHelper(false, pathName));
						typesList.Add(this.ResolveSchemaType(p.PropertyType));
						intentsList.Add(this.ResolveDataIntents(p));
						// Only members typed as ObjectValue are walked. The sub-schema comes from
						// the value on this sample item, so a null value gives no sub-schema.
						if (typesList[typesList.Count - 1] == DataSourceSchemaPropertyType.ObjectValue)
						{
							var pvalue = p.GetValue(schemaItem, null);
							subSchemasList.Add(this.BuildSchemaFromItem(pvalue, pathName, depth + 1));
						}
						else
							subSchemasList.Add(null);
					}
				}

				foreach (var f in filteredFIelds)
				{
					if (!namesHash.Contains(f.Name))
					{
						var pathName = prefix == null ? f.Name : prefix + "." + f.Name;
						namesList.Add(f.Name);
						namesHash.Add(f.Name);
						this._reflectionHelpers.Add(pathName, new FastReflectionHelper(false, pathName));
						typesList.Add(this.ResolveSchemaType(f.FieldType));
						intentsList.Add(this.ResolveDataIntents(f));
						if (typesList[typesList.Count - 1] == DataSourceSchemaPropertyType.ObjectValue)
						{
							var pvalue = f.GetValue(schemaItem);
							subSchemasList.Add(this.BuildSchemaFromItem(pvalue, pathName, depth + 1));
						}
						else
							subSchemasList.Add(null);
					}
				}

			}


			// The per-member intent lists are turned into the jagged array the schema expects.
			var intents = new string[intentsList.Count][];
			for (int i = 0; i < intentsList.Count; i++)
			{
				intents[i] = intentsList[i].ToArray();
			}



			return new DefaultDataSourceSchema(namesList.ToArray(), typesList.ToArray(), null, intents, subSchemasList.ToArray());


		}

		private IDataSourceSchema ResolveSchema()
		{
			var schemaItem = this.FindSchemaItem();
			if (schemaItem == null)
			{
				return new DefaultDataSourceSchema(new string[] { }, new DataSourceSchemaPropertyType[] { }, null, null, new IDataSourceSchema[] { });
			}
			// The map is cleared only when a sample item exists; with no sample the old helpers
			// are kept.
			this._reflectionHelpers.Clear();
			return this.BuildSchemaFromItem(schemaItem, null, 0);

		}

		private List<string> ResolveDataIntents(PropertyInfo p)
		{
			var intents = new List<string>();
			var attribs = p.GetCustomAttributes(true);
			foreach (var attrib in attribs)
			{
				if (attrib is IDataIntentAttribute)
				{
					intents.Add(((IDataIntentAttribute)attrib).Intent);
				}
			}
			return intents;
		}
		private List<string> ResolveDataIntents(FieldInfo f)
		{
			var intents = new List<string>();
			var attribs = f.GetCustomAttributes(true);
			foreach (var attrib in attribs)
			{
				if (attrib is IDataIntentAttribute)
				{
					intents.Add(((IDataIntentAttribute)attrib).Intent);
				}
			}
			return intents;
		}

		private void FilterOutDictionaryProperties(List<PropertyInfo> properties)
		{
			// Goes backwards so RemoveAt does not shift the entries not yet visited. Each property
			// matches at most one name, so only one RemoveAt runs per step.
			for (int i = properties.Count - 1; i >= 0; i--)
			{
				PropertyInfo p = properties[i];

				if ((p.Name == "Item") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 1))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Keys") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Values") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Count") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Comparer") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}
			}
		}

		private void FilterOutCollectionProperties(List<PropertyInfo> properties)
		{
			for (int i = properties.Count - 1; i >= 0; i--)
			{
				PropertyInfo p = properties[i];

				if ((p.Name == "Count") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "IsSynchronized") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "SyncRoot") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Capacity") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}
			}
		}

		private void FilterOutListProperties(List<PropertyInfo> properties)
		{
			for (int i = properties.Count - 1; i >= 0; i--)
			{
				PropertyInfo p = properties[i];

				if ((p.Name == "Item") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 1))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "IsReadOnly") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "IsFixedSize") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}

				if ((p.Name == "Capacity") && (p.GetGetMethod() != null) && (p.GetGetMethod().GetParameters().Length == 0))
				{
					properties.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Only exact types are matched. Nullable versions, enums and other integer types such as
		/// byte fall back to ObjectValue.
		/// </summary>
		private DataSourceSchemaPropertyType ResolveSchemaType(Type type)
		{
			if (type == typeof(bool))
				return DataSourceSchemaPropertyType.BooleanValue;
			if (type == typeof(double))
				return DataSourceSchemaPropertyType.DoubleValue;
			if (type == typeof(decimal))
				return DataSourceSchemaPropertyType.DecimalValue;
			if (type == typeof(string))
				return DataSourceSchemaPropertyType.StringValue;
			if (type == typeof(float))
				return DataSourceSchemaPropertyType.SingleValue;
			if (type == typeof(DateTime))
				return DataSourceSchemaPropertyType.DateTimeValue;
			if (type == typeof(DateTimeOffset))
				return DataSourceSchemaPropertyType.DateTimeOffsetValue;
			if (type == typeof(int))
				return DataSourceSchemaPropertyType.IntValue;
			if (type == typeof(short))
				return DataSourceSchemaPropertyType.ShortValue;
			if (type == typeof(long))
				return DataSourceSchemaPropertyType.LongValue;

			return DataSourceSchemaPropertyType.ObjectValue;
		}

		/// <summary>
		/// The first item that is not null is the sample. If it is a dictionary, a dictionary with
		/// no null values is looked for instead, because null values give no type. This assumes
		/// _list is not null.
		/// </summary>
		private object FindSchemaItem()
		{
			for (int i = 0; i < this._list.Count; i++)
			{
				if (this._list[i] != null)
				{
					if (this._list[i] is IDictionary)
						return this.FindMapSchemaItem();
					else
						return this._list[i];
				}
			}
			return null;
		}

		private object FindMapSchemaItem()
		{
			if (this._list == null || this._list.Count < 1)
				return null;
			for (int i = 0; i < this._list.Count; i++)
			{
				if (this._list[i] != null && this._list[i] is IDictionary)
				{
					var foundAll = true;
					foreach (var key in ((IDictionary)this._list[i]).Keys)
					{
						if (((IDictionary)this._list[i])[key] == null)
							foundAll = false;
					}
					if (foundAll)
						return this._list[i];
				}
			}
			// Returns null when every dictionary holds a null value, and the schema is then empty.
			return null;
		}

		protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				case DataSourceLocalDataProvider.ItemsSourcePropertyName:

					// Item handlers are unhooked from the old source before the list is replaced.
					// Otherwise the old items would keep raising change notifications.
					if (this.ReactToINPCNotifications && oldValue != null && oldValue is IEnumerable)
					{
						foreach (var item in (IEnumerable)oldValue)
						{
							if (item is INotifyPropertyChanged)
							{
								((INotifyPropertyChanged)item).PropertyChanged -= new PropertyChangedEventHandler(this.OnItemPropertyChanged);
							}
						}
					}

					this._schema = null;
					if (this.ItemsSource != null)
					{
						// An IList is used directly, so edits through AddItem and RemoveItem reach
						// the caller's collection.
						this._list = this.ItemsSource as System.Collections.IList;
						this._isListDirectReference = true;
						if (this._observableCollection != null)
						{
							this._observableCollection.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.ObservableCollection_CollectionChanged);
							this._observableCollection = null;
						}
						if (this._list == null)
						{
							this._isListDirectReference = false;
							// Any other enumerable is copied into a private list. Later
							// notifications must then be applied to this copy, see
							// MustSyncListWithChanges.
							this._list = this.ItemsSource.OfType<object>().ToList();
						}
						if (this.ItemsSource is System.Collections.Specialized.INotifyCollectionChanged)
						{
							this._observableCollection = this.ItemsSource as INotifyCollectionChanged;
							this._observableCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(this.ObservableCollection_CollectionChanged);
						}

						if (this.ReactToINPCNotifications)
						{
							foreach (var item in this.ItemsSource)
							{
								if (item is INotifyPropertyChanged)
								{
									((INotifyPropertyChanged)item).PropertyChanged += new PropertyChangedEventHandler(this.OnItemPropertyChanged);
								}
							}
						}

					}
					else
					{
						if (this._observableCollection != null)
						{
							this._observableCollection.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.ObservableCollection_CollectionChanged);
							this._observableCollection = null;
						}
						this._list = null;
					}

					// _schema was cleared above, so this rebuilds it and raises SchemaChanged for
					// the new source.
					this.EnsureSchema();

					break;

				case DataSourceLocalDataProvider.DeferAutoRefreshPropertyName:
					// Turning deferral off queues any refresh that was held back while it was on.
					if (!(bool)newValue)
					{
						this.QueueAutoRefresh();
					}
					break;
			}
		}

		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!this.ReactToINPCNotifications)
				return;

			// Only changes to properties named in a summary, group or sort description are passed
			// on, and each as a set of the same item. The item's index comes from IndexOfItem,
			// which gives -1 if the item is no longer in the list.
			foreach (var s in this.SummaryDescriptions)
			{
				if (s.PropertyName == e.PropertyName)
				{
					this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
					return;
				}
			}

			foreach (var g in this.GroupDescriptions)
			{
				if (g.PropertyName == e.PropertyName)
				{
					this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
					return;
				}
			}



			foreach (var s in this.SortDescriptions)
			{
				if (s.PropertyName == e.PropertyName)
				{
					this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
					return;
				}
			}
		}

		void ObservableCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Changes that cover a range are rejected before anything is handled, because only the
			// first item of each change is passed on.
			this.CheckForSingularChange(e);

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems != null)
						this.NotifyInsertItem(e.NewStartingIndex, e.NewItems[0]);
					break;

				case NotifyCollectionChangedAction.Move:
					if (e.OldItems != null)
						this.NotifyRemoveItem(e.OldStartingIndex, e.OldItems[0]);
					if (e.NewItems != null)
						this.NotifyInsertItem(e.NewStartingIndex, e.NewItems[0]);
					break;

				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems != null)
						this.NotifyRemoveItem(e.OldStartingIndex, e.OldItems[0]);
					break;

				case NotifyCollectionChangedAction.Replace:
					if (e.NewItems != null)
						this.NotifySetItem(e.NewStartingIndex, e.OldItems[0], e.NewItems[0]);
					break;
				case NotifyCollectionChangedAction.Reset:
					// Reset gives no items, so handlers attached to the old items are not removed
					// here.
					this.NotifyClearItems();
					break;
			}
		}

		private void CheckForSingularChange(NotifyCollectionChangedEventArgs e)
		{

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems != null && e.NewItems.Count > 1)
					{
						throw new NotSupportedException(new SRProvider().RangeModificationsNotSupported);
					}

					break;

				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems != null && e.OldItems.Count > 1)
					{
						throw new NotSupportedException(new SRProvider().RangeModificationsNotSupported);
					}

					break;

				case NotifyCollectionChangedAction.Replace:
					if ((e.OldItems != null && e.OldItems.Count > 1) || (e.NewItems != null && e.NewItems.Count > 1))
					{
						throw new NotSupportedException(new SRProvider().RangeModificationsNotSupported);
					}

					break;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#region IDataSourceLocalDataProvider Members

		private IDataSourceExecutionContext _executionContext;

		/// <summary>
		/// Sets the execution context for this provider.
		/// </summary>
		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return this._executionContext;
			}
			set
			{
				this._executionContext = value;
			}
		}

		/// <summary>
		/// True only for the private copy. It has to be edited by hand to keep it matching the
		/// source.
		/// </summary>
		protected bool MustSyncListWithChanges
		{
			get
			{
				return !this._isListDirectReference && this._list != null;
			}
		}

		/// <summary>
		/// Handles a request to notify of an item being set on the wrapped collection.
		/// </summary>
		/// <param name="index">The index on the wrapped collection of the items affected.</param>
		/// <param name="oldItem">The item being replaced on the wrapped collection.</param>
		/// <param name="newItem">The item being set on the wrapped collection.</param>
		/// <remarks>
		/// You will only need to override this method if you've explicitly wrapped another collection. Other inherited data sources with built-in
		/// data sources will also have built-in behavior.
		/// </remarks>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			// The old item's handler is swapped for the new one so the replaced item stops
			// reporting changes.
			if (this.ReactToINPCNotifications)
			{
				if (oldItem != null && oldItem is INotifyPropertyChanged)
				{
					((INotifyPropertyChanged)oldItem).PropertyChanged -= new PropertyChangedEventHandler(this.OnItemPropertyChanged);
				}
				if (newItem != null && newItem is INotifyPropertyChanged)
				{
					((INotifyPropertyChanged)newItem).PropertyChanged += new PropertyChangedEventHandler(this.OnItemPropertyChanged);
				}
			}

			if (this.MustSyncListWithChanges)
			{
				this._list[index] = newItem;
			}

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifySetItem(index, oldItem, newItem);
			}
		}

		/// <summary>
		/// Handles a request to notify that the wrapped collection has been cleared.
		/// </summary>
		public void NotifyClearItems()
		{
			if (this.MustSyncListWithChanges)
			{
				this._list.Clear();
			}

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyClearItems();
			}
		}

		/// <summary>
		/// Handles a request to notify of an item being inserted into the wrapped collection.
		/// </summary>
		/// <param name="index">The index that the item was inserted.</param>
		/// <param name="newItem">The item being inserted.</param>
		public void NotifyInsertItem(int index, object newItem)
		{

			if (this.ReactToINPCNotifications &&
				newItem != null && newItem is INotifyPropertyChanged)
			{
				((INotifyPropertyChanged)newItem).PropertyChanged += new PropertyChangedEventHandler(this.OnItemPropertyChanged);
			}

			if (this.MustSyncListWithChanges)
			{
				this._list.Insert(index, newItem);
			}

			// When the first item arrives in a list that had no schema, an empty schema is thrown
			// away and built again from that item.
			if (this._list != null && this._list.Count == 1)
			{
				if (this.ActualSchema == null || this.ActualSchema.PropertyNames.Length == 0)
				{
					this._schema = null;
					this.EnsureSchema();
				}
			}

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyInsertItem(index, newItem);
			}

		}

		/// <summary>
		/// Handles a request to notify of an item being removed from the wrapped collection.
		/// </summary>
		/// <param name="index">The index on the wrapped collection from which to remove.</param>
		/// <param name="oldItem">The item being removed from the collection.</param>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			if (this.ReactToINPCNotifications &&
				oldItem != null && oldItem is INotifyPropertyChanged)
			{
				((INotifyPropertyChanged)oldItem).PropertyChanged -= new PropertyChangedEventHandler(this.OnItemPropertyChanged);
			}

			if (this.MustSyncListWithChanges)
			{
				this._list.RemoveAt(index);
			}

			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyRemoveItem(index, oldItem);
			}
		}

		private IDataSourceDataProviderUpdateNotifier _updateNotifier;

		public IDataSourceDataProviderUpdateNotifier UpdateNotifier
		{
			get
			{
				return this._updateNotifier;
			}
			set
			{
				this._updateNotifier = value;
			}
		}

		private bool _deferAutoRefresh;
		internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";

		/// <summary>
		/// Determines whether we automatically perform a refresh as a result of changes to properties.
		/// </summary>
		public bool DeferAutoRefresh
		{
			get
			{
				return this._deferAutoRefresh;
			}
			set
			{
				var oldValue = this._deferAutoRefresh;

				this._deferAutoRefresh = value;

				if (oldValue != this._deferAutoRefresh)
				{
					this.OnPropertyChanged(DataSourceLocalDataProvider.DeferAutoRefreshPropertyName, oldValue, this._deferAutoRefresh);
				}
			}
		}

		/// <summary>
		/// Returns whether sorting is supported.
		/// </summary>
		public bool IsSortingSupported
		{
			get
			{
				// We don't support sorting by the LocalDataProvider.
				return false;
			}
		}

		/// <summary>
		/// Returns whether grouping is supported.
		/// </summary>
		public bool IsGroupingSupported
		{
			get
			{
				// We don't support grouping by the LocalDataProvider.
				return false;
			}
		}

		/// <summary>
		/// Returns whether filtering is supported.
		/// </summary>
		public bool IsFilteringSupported
		{
			get
			{
				// We don't support filtering by the LocalDataProvider.
				return false;
			}
		}

		/// <summary>
		/// Gets the sort descriptions to retrieve.
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this._sortDescriptions;
			}
		}

		/// <summary>
		/// Gets the group descriptions to retrieve.
		/// </summary>
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this._groupDescriptions;
			}
		}

		/// <summary>
		/// Gets the summary descriptions to retrieve.
		/// </summary>
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this._summaryDescriptions;
			}
		}

		/// <summary>
		/// Gets or sets the summary scope indicating whether the summaries are calculated for the entire dataset or only for the current page.
		/// </summary>
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this._summaryScope;
			}
			set
			{
				this._summaryScope = value;
			}
		}

		/// <summary>
		/// Gets the filter expressions.
		/// </summary>
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._filterExpressions;
			}
		}

		/// <summary>
		/// Gets a value indicating whether to notify the provider using source indexes or view indexes.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// If this property is true, then notifications will indicate the item in the source collection that needs to be updated. Otherwise, the notifications will
		/// indicate the index of the item in the current view.
		/// </p>
		/// </remarks>
		public bool NotifyUsingSourceIndexes
		{
			get { return true; }
		}

		private string[] _propertiesRequested;

		/// <summary>
		/// Gets the set of properties requested.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This can improve performance significantly in certain data sources, such as RIA/Silverlight hosted data sources where retrieving data from the server is a
		/// signficant cost. This is an opt-in feature, so implementers should first verify the plugins deployed with their version of
		/// the controls can make use of this information.
		/// </p>
		/// </remarks>
		public string[] PropertiesRequested
		{
			get
			{
				return this._propertiesRequested;
			}
			set
			{
				this._propertiesRequested = value;
			}
		}

		/// <summary>
		/// Returns a value that indicates whether the data source supports retrieving items by their index.
		/// </summary>
		public bool IsItemIndexLookupSupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns a value that indicates whether the data source supports retrieving items by their key.
		/// </summary>
		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return false;
			}
		}

		internal bool _autoRefreshQueued;

		private string _schemaHints;
		internal const string SchemaHintsPropertyName = "SchemaHints";

		/// <summary>
		/// Queues an auto refresh to take place on the UI thread.
		/// </summary>
		public void QueueAutoRefresh()
		{
			if (this.DeferAutoRefresh)
				return;

			// Many changes made before the queued action runs lead to one refresh. Without an
			// execution context nothing is queued and the flag stays false.
			if (this._autoRefreshQueued)
				return;

			if (this.ExecutionContext != null)
			{
				this._autoRefreshQueued = true;
				this.ExecutionContext.EnqueueAction(this.DoRefreshInternal);
			}
		}

		internal void DoRefreshInternal()
		{
			// A deferred refresh is dropped and the flag is cleared, so clearing DeferAutoRefresh
			// can queue a new one.
			if (this.DeferAutoRefresh)
			{
				this._autoRefreshQueued = false;
				return;
			}

			// Any call made when no refresh is pending does nothing, FlushAutoRefresh included.
			if (!this._autoRefreshQueued)
				return;

			this._autoRefreshQueued = false;

			this.RefreshInternal();
		}

		internal void RefreshInternal()
		{
			this.RefreshInternalOverride();
		}

		protected virtual void RefreshInternalOverride()
		{
		}

		/// <summary>
		/// Flushes the auto refresh if pending.
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.DoRefreshInternal();
		}

		/// <summary>
		/// Forces a refresh.
		/// </summary>
		public void Refresh()
		{
			this.RefreshInternal();
		}

		/// <summary>
		/// Gets the index of an item.
		/// </summary>
		/// <param name="item">The item to search for.</param>
		/// <returns>The index of the item, or -1 if the item is not found.</returns>
		public int IndexOfItem(object item)
		{
			if (this._list == null)
				return -1;

			return this._list.IndexOf(item);
		}

		/// <summary>
		/// Gets the index of an item based on its key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>The index of the item, or -1 if the item is not found.</returns>
		/// <remarks>
		/// <p class="note"><b>Note:</b> For this method to return a valid result, <see cref="IsKeyIndexLookupSupported"/> must return true.</p>
		/// </remarks>
		public int IndexOfKey(object[] key)
		{
			return -1;
		}

		public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			// A plain name is looked up in the schema. A dotted path is resolved from the value on
			// the sample item, so a null value there gives ObjectValue.
			var segments = propertyPath.Split('.');
			if (segments.Length == 1)
			{
				for (int i = 0; i < this.ActualSchema.PropertyNames.Length; i++)
				{
					if (this.ActualSchema.PropertyNames[i] == segments[0])
						return this.ActualSchema.PropertyTypes[i];
				}
				return DataSourceSchemaPropertyType.ObjectValue;
			}

			var s = this.FindSchemaItem();
			var val = this.GetItemValue(s, propertyPath);
			if (val == null)
				return DataSourceSchemaPropertyType.ObjectValue;

			return this.ResolveSchemaType(val.GetType());
		}

		/// <summary>
		/// Sets the schema.
		/// </summary>
		/// <param name="schema">The schema.</param>
		public void SetSchema(IDataSourceSchema schema)
		{
			// This replaces the built schema without refreshing the reflection helpers; the next
			// EnsureSchema call will not rebuild it.
			this._schema = schema;

			if (this.SchemaChanged != null)
			{
				this.SchemaChanged(this, new DataSourceDataProviderSchemaChangedEventArgs(this._schema, this.ActualCount));
			}
		}

		/// <summary>
		/// Gets/sets a map-type object that can be passed down to the plugin and control.
		/// </summary>
		public string SchemaHints
		{
			get
			{
				return this._schemaHints;
			}
			set
			{
				var oldValue = this._schemaHints;
				this._schemaHints = value;

				if (oldValue != this._schemaHints)
				{
					this.OnPropertyChanged(DataSourceLocalDataProvider.SchemaHintsPropertyName, oldValue, this._schemaHints);
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Can be used more than once on a member; each Intent value is added to that member's intent
	/// list in the schema.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]

	public class DataIntentAttribute : Attribute, IDataIntentAttribute
	{
		public DataIntentAttribute(string intent)
		{
			this.Intent = intent;
		}

		public string Intent
		{
			get;
			private set;
		}
	}
}
