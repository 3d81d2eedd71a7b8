/*
 * Binds an IBoundListOwner's control to a data source and data member through the WinForms
 * BindingContext and CurrencyManager, tracks the schema of the bound rows, and tells the owner
 * when to repopulate its items. The DataSource and DataMember setters feed SetDataBindingHelper,
 * which records changes, marks the bound items dirty and, once the owner is ready, calls
 * VerifyBoundItems. VerifyBoundItems rebuilds the binding manager, its BindingInfo wrapper and the
 * PropertyDescriptorInfo schema, then hooks the row list's ListChanged event and asks the owner to
 * populate. Schema objects are shared through a PropertyDescriptorManager cache, and event
 * subscriptions are undone by the matching reset or Dispose methods.
 */
namespace Infragistics.Win.DataVisualization
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows.Forms;
    using System.Collections;
    using System.Collections.Generic;

	
	/// <summary>
	/// Holds info on the DataSource's schema
	/// </summary>
	internal class BoundListManager : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Starts empty rather than null; ShouldSerializeDataMember treats both null and empty as
		/// unset.
		/// </summary>
		private string dataMember = String.Empty;
		private object dataSource;
		/// <summary>
		/// Wraps the current binding manager and the handlers attached to it; null while unbound or
		/// after ResetBindingManager.
		/// </summary>
		private BindingInfo bindingInfo;
		/// <summary>
		/// Row list last read from the currency manager; while it is set and is an IBindingList,
		/// its ListChanged events are forwarded to the owner.
		/// </summary>
		private System.Collections.IList dataList;
		/// <summary>
		/// Starts true so the first VerifyBoundItems call with a ready owner rebuilds the binding;
		/// VerifyBoundItems clears it in its finally block, even when it returns early for lack of
		/// a schema.
		/// </summary>
		private bool boundItemsDirty = true;

		/// <summary>
		/// Taken from the propertyDescriptorManager cache, so it is dropped whenever that cache is
		/// reset.
		/// </summary>
		private PropertyDescriptorInfo propertyDescriptorInfo;
		/// <summary>
		/// Stops VerifyBoundItems from being re-entered while it is already running.
		/// </summary>
		private bool inVerifyBoundItems = false;

		/// <summary>
		/// Created lazily by PropertyDescriptorManagerInstance; disposed and nulled by
		/// ResetBindingManager and Dispose.
		/// </summary>
		private PropertyDescriptorManager propertyDescriptorManager;
		private IBoundListOwner boundListOwner;

		#region BindingInfo class
		/// <summary>
		/// Pairs a binding manager with the handlers attached to it; Dispose detaches them, so a
		/// BindingInfo must be disposed before its manager is replaced.
		/// </summary>
		private class BindingInfo : IDisposable
		{
			private BindingManagerBase bindingManager;
			private BoundListManager boundListManager;
			private string bandName;

			private PropertyDescriptorInfo propertyDescriptorInfo;

			public BindingInfo(BoundListManager boundListManager, BindingManagerBase bindingManager, string bandName)
			{
				this.Initialize(boundListManager, bindingManager, bandName);
			}
			public string BandName
			{
				get { return this.bandName; }
			}

			public BindingManagerBase BindingManager
			{
				get { return this.bindingManager; }
			}

			public BoundListManager BoundListManager
			{
				get { return this.boundListManager; }
			}

			/// <summary>
			/// Detaches under the same design-mode condition that Initialize used to attach.
			/// </summary>
			public void Dispose()
			{
				this.bindingManager.PositionChanged -= bindingManager_PositionChanged;
				((CurrencyManager)this.bindingManager).ItemChanged -= bindingManager_ItemChanged;

				IBindingList bindingList = ((CurrencyManager)this.bindingManager).List as IBindingList;
				if (bindingList != null && this.boundListManager.BoundListOwner.IsDesignMode)
				{
					bindingList.ListChanged -= dataList_ListChanged;
				}
			}

			/// <summary>
			/// Throws on null arguments. The manager is cast to CurrencyManager, so any other
			/// BindingManagerBase, such as a PropertyManager, raises InvalidCastException here.
			/// </summary>
			private void Initialize(BoundListManager boundListManager, BindingManagerBase bindingManager, string bandName)
			{
				if (boundListManager == null)
					throw new ArgumentNullException("boundListManager");

				if (null == bindingManager)
					throw new ArgumentNullException("bindingManager");

				this.bandName = bandName;
				this.boundListManager = boundListManager;
				this.bindingManager = bindingManager;

				this.bindingManager.PositionChanged += bindingManager_PositionChanged;
				((CurrencyManager)this.bindingManager).ItemChanged += bindingManager_ItemChanged;

				// List-level schema notifications are listened to only in design mode; at run time
				// only position and item changes are hooked.
				IBindingList bindingList = ((CurrencyManager)this.bindingManager).List as IBindingList;
				if (bindingList != null && this.boundListManager.BoundListOwner.IsDesignMode)
				{
					this.InitializePropertyDescriptorInfo();
					bindingList.ListChanged += dataList_ListChanged;
				}
			}

			private void InitializePropertyDescriptorInfo()
			{
				PropertyDescriptorCollection props = this.bindingManager.GetItemProperties();
				this.propertyDescriptorInfo = boundListManager.PropertyDescriptorManagerInstance.GetPropDescWrapper(props);
			}

			#region Events
			private void bindingManager_PositionChanged(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// CurrencyManager raises Index -1 for a change to the whole list rather than one item,
			/// so the bound items are marked dirty; the owner is asked to repopulate in either
			/// case.
			/// </summary>
			private void bindingManager_ItemChanged(object sender, ItemChangedEventArgs e)
			{
				if (this.boundListManager != null)
				{
					if (e.Index == -1)
						this.boundListManager.SetBoundItemsDirty(true);

					this.boundListManager.BoundListOwner.PopulateBoundItems();
				}
			}

			/// <summary>
			/// Only the three schema-change kinds are routed; other ListChangedType values are
			/// ignored here.
			/// </summary>
			private void dataList_ListChanged(object sender, ListChangedEventArgs e)
			{
				switch (e.ListChangedType)
				{
					case ListChangedType.PropertyDescriptorAdded:
						this.dataList_PropertyDescriptorAdded(e);
						break;
					case ListChangedType.PropertyDescriptorChanged:
						this.dataList_PropertyDescriptorChanged(e);
						break;
					case ListChangedType.PropertyDescriptorDeleted:
						this.dataList_PropertyDescriptorDeleted(e);
						break;
				}
			}

			internal void dataList_PropertyDescriptorAdded(ListChangedEventArgs e)
			{
			}

			private void dataList_PropertyDescriptorChanged(ListChangedEventArgs e)
			{
			}

			private void dataList_PropertyDescriptorDeleted(ListChangedEventArgs e)
			{
			}
			#endregion //Events
		}

		#endregion //BindingInfo class

		#region PropertyDescriptorInfo class
		/// <summary>
		/// Snapshot of a PropertyDescriptorCollection split into chaptered (list-valued) and
		/// non-chaptered properties keyed by name, plus a map from each descriptor to its name at
		/// construction. Equals and GetHashCode are defined over the schema so the cache can reuse
		/// one instance for matching collections.
		/// </summary>
		private class PropertyDescriptorInfo : IDisposable
		{
			private PropertyDescriptorCollection props;
			private Dictionary<string, PropertyDescriptor> chapteredPropHash;
			private Dictionary<string, PropertyDescriptor> nonChapteredPropHash;

			private Hashtable originalPropNames;

			public PropertyDescriptorInfo(PropertyDescriptorCollection props)
			{
				this.props = props;

				this.PopulatePropHashtables();
			}

			public PropertyDescriptorCollection PropertyDescriptorCollection
			{
				get { return this.props; }
			}

			/// <summary>
			/// Reading ChapteredPropHash creates an empty dictionary, so after a call such as
			/// GetChapteredPropertyDescriptorNames this turns true even when no chaptered property
			/// exists.
			/// </summary>
			public bool HasChapteredColumns
			{
				get { return chapteredPropHash != null; }
			}

			public bool HasNonChapteredColumns
			{
				get { return nonChapteredPropHash != null; }
			}

			public Dictionary<string, PropertyDescriptor> ChapteredPropHash
			{
				get
				{
					if (this.chapteredPropHash == null)
						this.chapteredPropHash = new Dictionary<string,PropertyDescriptor>();
					return this.chapteredPropHash;
				}
			}

			public Dictionary<string, PropertyDescriptor> NonChapteredPropHash
			{
				get
				{
					if (this.nonChapteredPropHash == null)
						this.nonChapteredPropHash = new Dictionary<string,PropertyDescriptor>();
					return this.nonChapteredPropHash;
				}
			}

			public Hashtable OriginalPropNames
			{
				get
				{
					if (this.originalPropNames == null)
						this.originalPropNames = new Hashtable();
					return this.originalPropNames;
				}
			}

			#region IDisposable Members
			/// <summary>
			/// Drops only the dictionaries; the collection held in props is kept.
			/// </summary>
			public void Dispose()
			{
				if (this.HasChapteredColumns)
					this.chapteredPropHash = null;
				if (this.HasNonChapteredColumns)
					this.nonChapteredPropHash = null;

				this.originalPropNames = null;
			}
			#endregion //IDisposable Members

			/// <summary>
			/// Returns null when no non-chaptered dictionary exists, but a name missing from an
			/// existing one makes the Dictionary indexer throw KeyNotFoundException;
			/// TryGetNonChapteredPropertyDescriptor avoids that.
			/// </summary>
			public PropertyDescriptor GetNonChapteredPropertyDescriptor(string name)
			{
				if (this.nonChapteredPropHash == null)
					return null;
				

				return this.nonChapteredPropHash[name];
			}
			public bool TryGetNonChapteredPropertyDescriptor(string name, out PropertyDescriptor prop)
			{
				if (this.nonChapteredPropHash == null)
				{
					prop = null;
					return false;
				}

				return this.nonChapteredPropHash.TryGetValue(name, out prop);
			}


			public PropertyDescriptor GetChapteredPropertyDescriptor(string Name)
			{
				if (null == this.chapteredPropHash)
					return null;

				return this.chapteredPropHash[Name];
			}

			/// <summary>
			/// Reading NonChapteredPropHash creates the dictionary if needed, which also makes
			/// HasNonChapteredColumns true from then on.
			/// </summary>
			public string[] GetNonChapteredPropertyDescriptorNames()
			{
				string[] propNames = new string[this.NonChapteredPropHash.Keys.Count];
				this.NonChapteredPropHash.Keys.CopyTo(propNames, 0);
				
				return propNames;
			}

			public string[] GetChapteredPropertyDescriptorNames()
			{
				string[] propNames = new string[this.ChapteredPropHash.Keys.Count];
				this.ChapteredPropHash.Keys.CopyTo(propNames, 0);

				return propNames;
			}

			/// <summary>
			/// First in the dictionary's key enumeration; null when there are no chaptered
			/// properties.
			/// </summary>
			public string GetFirstChapteredPropertyDescriptorName()
			{
				string[] names = this.GetChapteredPropertyDescriptorNames();
				if (names.Length > 0)
					return names[0];

				return null;
			}

			/// <summary>
			/// Preferred types are tried in array order against each non-chaptered property, and a
			/// property matches when its type can hold the preferred type, e.g. an object property
			/// matches typeof(int) but an int property does not match typeof(object). If nothing
			/// matches, the first non-chaptered property seen is returned; with an empty
			/// preferredTypes array or no non-chaptered property, the result is null.
			/// </summary>
			public string GetFirstNonChapteredPropertyDescriptorName(Type[] preferredTypes)
			{
				PropertyDescriptor firstNonChapteredProd = null;
				foreach (Type type in preferredTypes)
				{
					foreach (PropertyDescriptor prop in this.props)
					{
						if (!IsChaptered(prop))
						{
							if (prop.PropertyType.IsAssignableFrom(type))
								return prop.Name;

							if (null == firstNonChapteredProd)
								firstNonChapteredProd = prop;
						}
					}
				}

				if (null == firstNonChapteredProd)
					return null;

				return firstNonChapteredProd.Name;
			}

			/// <summary>
			/// Returns the first info's descriptors whose names Find (ignoring case) cannot locate
			/// in the second, all of them when the second is null, and null when the first is null
			/// or empty or nothing differs; property types are not compared.
			/// </summary>
			internal static PropertyDescriptor[] FindDifferentPropertyDescriptors(PropertyDescriptorInfo propertyDescriptorInfo1, PropertyDescriptorInfo propertyDescriptorInfo2)
			{
				if (propertyDescriptorInfo1 == null || propertyDescriptorInfo1.PropertyDescriptorCollection.Count == 0)
					return null;

				ArrayList differentProps;
				if (propertyDescriptorInfo2 == null)
				{
					differentProps = new ArrayList(propertyDescriptorInfo1.PropertyDescriptorCollection);
					return differentProps.ToArray(typeof(PropertyDescriptor)) as PropertyDescriptor[];
				}

				differentProps = new ArrayList();
				foreach (PropertyDescriptor propDescriptor in propertyDescriptorInfo1.PropertyDescriptorCollection)
				{
					PropertyDescriptor newPropDesc = propertyDescriptorInfo2.PropertyDescriptorCollection.Find(propDescriptor.Name, true);
					if (newPropDesc == null)
						differentProps.Add(propDescriptor);
				}

				if (differentProps.Count == 0)
					return null;

				return differentProps.ToArray(typeof(PropertyDescriptor)) as PropertyDescriptor[];
			}

			/// <summary>
			/// Mirror of FindDifferentPropertyDescriptors: returns the first info's descriptors
			/// whose names also occur in the second, or null if either side is null or empty or
			/// none are shared.
			/// </summary>
			internal static PropertyDescriptor[] FindSamePropertyDescriptors(PropertyDescriptorInfo propertyDescriptorInfo1, PropertyDescriptorInfo propertyDescriptorInfo2)
			{
				if (propertyDescriptorInfo1 == null ||
					propertyDescriptorInfo1.PropertyDescriptorCollection.Count == 0 ||
					propertyDescriptorInfo2 == null ||
					propertyDescriptorInfo2.PropertyDescriptorCollection.Count == 0)
				{
					return null;
				}

				ArrayList sameProps = new ArrayList();
				foreach (PropertyDescriptor propDescriptor in propertyDescriptorInfo1.PropertyDescriptorCollection)
				{
					PropertyDescriptor newPropDesc = propertyDescriptorInfo2.PropertyDescriptorCollection.Find(propDescriptor.Name, true);
					if (newPropDesc != null)
						sameProps.Add(propDescriptor);
				}

				if (sameProps.Count == 0)
					return null;

                return sameProps.ToArray(typeof(PropertyDescriptor)) as PropertyDescriptor[];
			}

			/// <summary>
			/// A duplicate name makes Dictionary.Add throw ArgumentException, as does a descriptor
			/// repeated in OriginalPropNames.
			/// </summary>
			private void PopulatePropHashtables()
			{
				foreach (PropertyDescriptor prop in props)
				{
					this.OriginalPropNames.Add(prop, prop.Name);

					if (IsChaptered(prop))
						this.ChapteredPropHash.Add(prop.Name, prop);
					else
						this.NonChapteredPropHash.Add(prop.Name, prop);
				}
			}

			/// <summary>
			/// A List&lt;string&gt; property is chaptered; a string[] property is not, because
			/// arrays are excluded, and neither is a string property.
			/// </summary>
			internal static bool IsChaptered(PropertyDescriptor prop)
			{
				return typeof(System.Collections.IList).IsAssignableFrom(prop.PropertyType) && !typeof(Array).IsAssignableFrom(prop.PropertyType);
			}

			/// <summary>
			/// XOR makes the hash independent of property order; an empty collection hashes to 0.
			/// </summary>
			public override int GetHashCode()
			{
				if (this.props.Count == 0)
					return 0;

				int result = this.props[0].GetHashCode();

				for (int i = 1; i < this.props.Count; i++)
				{
					PropertyDescriptor prop = this.props[i];
					result ^= prop.GetHashCode();
				}

				return result;
			}

			/// <summary>
			/// Equal when the counts match and each name finds a descriptor in the other with the
			/// same name and property type; Find ignores case, but the Name comparison then rejects
			/// names that differ only in case. Property order is ignored.
			/// </summary>
			public override bool Equals(object obj)
			{
				PropertyDescriptorCollection other = (obj as PropertyDescriptorInfo).PropertyDescriptorCollection;

				if (other == null)
					return false;

				if (this.props.Count != other.Count)
					return false;

				foreach (PropertyDescriptor propDescriptor in this.props)
				{
					PropertyDescriptor newPropDesc = other.Find(propDescriptor.Name, true);
					if (newPropDesc == null || newPropDesc.Name != propDescriptor.Name ||
						newPropDesc.PropertyType != propDescriptor.PropertyType)
					{
						return false;
					}
				}

				return true;
			}
		}
		#endregion //PropertyDescriptorInfo class

		#region PropertyDescriptorManager class
		/// <summary>
		/// Hashtable keyed by the infos themselves, so lookups use
		/// PropertyDescriptorInfo.GetHashCode and Equals, and equal schemas share one instance.
		/// </summary>
		private class PropertyDescriptorManager : IDisposable
		{
			private Hashtable propCollectionHash;

			public PropertyDescriptorManager()
			{
				this.propCollectionHash = new Hashtable();
			}

			public void Dispose()
			{
				this.propCollectionHash = null;
			}

			/// <summary>
			/// A fresh info is built on each call only to act as the lookup key, and it is stored
			/// only when no equal entry exists yet.
			/// </summary>
			public PropertyDescriptorInfo GetPropDescWrapper(PropertyDescriptorCollection props)
			{
				PropertyDescriptorInfo info = new PropertyDescriptorInfo(props);
				PropertyDescriptorInfo existingInfo = this.propCollectionHash[info] as PropertyDescriptorInfo;
				if (existingInfo != null)
					return existingInfo;

				this.propCollectionHash.Add(info, info);

				return info;
			}

			/// <summary>
			/// Same caching for a schema made of a single property.
			/// </summary>
			public PropertyDescriptorInfo GetPropDescWrapper(PropertyDescriptor prop)
			{
				PropertyDescriptorInfo info = new PropertyDescriptorInfo(new PropertyDescriptorCollection(new PropertyDescriptor[] { prop }));
				PropertyDescriptorInfo existingInfo = this.propCollectionHash[info] as PropertyDescriptorInfo;
				if (existingInfo != null)
					return existingInfo;

				this.propCollectionHash.Add(info, info);

				return info;
			}
		}
		#endregion //PropertyDescriptorManager class

        public BoundListManager(IBoundListOwner boundListOwner)
        {
            this.boundListOwner = boundListOwner;
        }

        private IBoundListOwner BoundListOwner
        {
            get { return this.boundListOwner; }
        }

        /// <summary>
        /// Null when there is no owner.
        /// </summary>
        internal Control Control
        {
            get
            {
                if (this.boundListOwner == null)
                    return null;

                return this.boundListOwner.Control;
            }
        }

        internal IList DataList
        {
            get { return this.dataList; }
        }

		#region DataSource & DataMember

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		internal object DataSource
		{
			get
			{
				return this.dataSource;
			}
			// Compares by reference; SetDataBindingHelper then compares with Equals before
			// anything is applied.
			set
			{
                if (value != this.dataSource)
                    this.SetDataBindingHelper(value, this.dataMember, false);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal bool ShouldSerializeDataSource()
		{
			return this.dataSource != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal void ResetDataSource()
		{
			this.DataSource = null;
		}

		internal string DataMember
		{
			get { return this.dataMember; }
			set
			{
                if (value != dataMember)
                {
                    this.SetDataBindingHelper(this.DataSource, value, false);
                    this.OnPropertyChanged("DataMember");
                }
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal bool ShouldSerializeDataMember()
		{
			return dataMember != null && dataMember.Length > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal void ResetDataMember()
		{
			this.DataMember = String.Empty;
		}
		#endregion //DataSource & DataMember

		private PropertyDescriptorManager PropertyDescriptorManagerInstance
		{
			get
			{
				if (propertyDescriptorManager == null)
					propertyDescriptorManager = new PropertyDescriptorManager();

				return propertyDescriptorManager;
			}
		}

		private BindingManagerBase GetBindingManager(object dataSource, string dataMember)
		{
			return this.GetBindingManager(dataSource, dataMember, false);
		}

		/// <summary>
		/// With createNewBindingContext false, the owner's control supplies the BindingContext, so
		/// having no owner or no control gives null; true uses a fresh, unshared context.
		/// Exceptions from DataBindingUtils.GetCurrencyManager are swallowed and give null.
		/// </summary>
		private BindingManagerBase GetBindingManager(object dataSource, string dataMember, bool createNewBindingContext)
		{
            Control control = this.Control;
            
            BindingContext context = null;
            if (!createNewBindingContext)
            {
                if (null == this.BoundListOwner)
                    return null;

                context = control != null ? control.BindingContext : null;
            }
            else
            {
                context = new BindingContext();
            }

			if (null == context)
				return null;

			BindingManagerBase currencyManager = null;

			if (dataSource != null)
			{
				try
				{
					currencyManager = DataBindingUtils.GetCurrencyManager(context, dataSource, dataMember);
				}
				catch
				{
				}
			}

			// The manager may be swapped for one bound to a child list; see VerifyBindingManager.
			if (currencyManager != null)
				currencyManager = VerifyBindingManager(currencyManager);

			return currencyManager;
		}

		/// <summary>
		/// The Data Source as a list of rows
		/// </summary>
		private IList GetBoundList()
		{
			if (this.DataSource == null)
				return null;

			// Goes through GetBindingManager, so the list comes from the same context and
			// child-list redirection.
			CurrencyManager lm = this.GetBindingManager(this.dataSource, this.dataMember, false) as CurrencyManager;

			return lm.List;
		}

		[Conditional("DEBUG_OUTPUT_BINDING_INFO")]
		private void DebugVerifyBoundItems()
		{
		}

		[Conditional("DEBUG_OUTPUT_BINDING_INFO")]
		private void DebugListChanged(ListChangedType lct, int oldIndex, int newIndex)
		{
		}

		#region IDisposable Members

		/// <summary>
		/// Releases the schema cache and current schema, detaches the binding manager handlers,
		/// then unhooks the row list and the data source's Disposed event.
		/// </summary>
		public void Dispose()
		{
			if (this.propertyDescriptorManager != null)
			{
				this.propertyDescriptorManager.Dispose();
				this.propertyDescriptorManager = null;
			}

			if (this.propertyDescriptorInfo != null)
			{
				this.propertyDescriptorInfo.Dispose();
				this.propertyDescriptorInfo = null;
			}

			if (this.bindingInfo != null)
			{
				this.bindingInfo.Dispose();
				this.bindingInfo = null;
			}

			IBindingList bindingList = this.dataList as IBindingList;
			if (null != bindingList)
				bindingList.ListChanged -= dataList_ListChanged;

			if (this.dataSource is IComponent)
				((IComponent)this.dataSource).Disposed -= DataSource_Dispose;
		}

		#endregion

		private void InitializeBindingManager()
		{
			if (this.dataSource != null)
				this.InitializeBindingManager(this.dataSource, this.dataMember);
		}

		/// <summary>
		/// Resetting first detaches the old BindingInfo handlers and clears the schema cache, which
		/// leaves bindingInfo null for the check below. The BindingInfo band name is the stored
		/// dataMember, not the parameter.
		/// </summary>
		private void InitializeBindingManager(object dataSource, string dataMember)
		{
			this.ResetBindingManager();

			BindingManagerBase bindingManager = this.GetBindingManager(dataSource, dataMember);

			if (null == bindingManager)
				return;

			if (bindingInfo == null && this.DataSource != null)
				bindingInfo = new BindingInfo(this, bindingManager, this.dataMember);

            this.InitializePropertyDescriptorInfo();
		}

		/// <summary>
		/// The previous list is unhooked first so it stops forwarding ListChanged; only
		/// IBindingList sources get hooked.
		/// </summary>
		private void InitializeDataList()
		{
			this.ResetDataList();

			this.dataList = this.GetBoundList();

			if (null == this.dataList)
				return;

			IBindingList bindingList = this.dataList as IBindingList;
			if (null == bindingList)
				return;

			bindingList.ListChanged += dataList_ListChanged;
		}

		/// <summary>
		/// Does nothing until a BindingInfo with a manager exists.
		/// </summary>
		private void InitializePropertyDescriptorInfo()
		{
			PropertyDescriptorCollection props = null;

			if (null == this.bindingInfo || null == this.bindingInfo.BindingManager)
				return;

			props = DataBindingUtils.GetItemProperties(this.bindingInfo.BindingManager);

			this.propertyDescriptorInfo = PropertyDescriptorManagerInstance.GetPropDescWrapper(props);
		}

		private void ResetBindingManager()
		{
            // The BindingInfo is disposed so its event handlers are detached from the old
            // currency manager.
            if (this.bindingInfo != null)
                this.bindingInfo.Dispose();
            this.bindingInfo = null;
            this.propertyDescriptorInfo = null;
            // Disposing the manager discards every cached schema, so later lookups fill a new
            // cache.
            this.ResetPropertyDescriptorManager();
		}

		/// <summary>
		/// Tears down the manager and list, then marks the items dirty and has the owner repopulate
		/// with nothing bound.
		/// </summary>
		private void ResetDataBinding()
		{
			SetBoundItemsDirty(false);
			this.ResetBindingManager();
			this.ResetDataList();

			SetBoundItemsDirty(true);
			if (boundListOwner != null)
				boundListOwner.PopulateBoundItems();
		}

		/// <summary>
		/// The owner is asked to repopulate at once, while no list is bound.
		/// </summary>
		private void ResetDataList()
		{
			IBindingList bindingList = this.dataList as IBindingList;
			if (null != bindingList)
				bindingList.ListChanged -= dataList_ListChanged;

			this.dataList = null;

			if (null != this.BoundListOwner)
				this.BoundListOwner.PopulateBoundItems();
		}

		private void ResetPropertyDescriptorManager()
		{
			if (this.propertyDescriptorManager != null)
			{
				this.propertyDescriptorManager.Dispose();
				this.propertyDescriptorManager = null;
			}
		}

		private void SetBoundItemsDirty(bool dirty)
		{
			boundItemsDirty = dirty;
		}

		#region KnownHosts

		/// <summary>
		/// Records a new source and member and, once the owner is ready, applies them. With
		/// forceUpdate false nothing happens unless one of them differs, and the source is compared
		/// with Equals both ways so two nulls count as unchanged. While the owner is not ready, the
		/// values are only stored with boundItemsDirty true, leaving VerifyBoundItems to apply them
		/// later.
		/// </summary>
		internal void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			bool dataSourceChange = false;
			bool dataMemberChange = false;

            dataSourceChange = (dataSource != null && !dataSource.Equals(this.dataSource)) || (this.dataSource != null && !this.dataSource.Equals(dataSource));

            Control control = Control;
            // When DataBindingUtils reports the member no longer fits, the stored member is
            // cleared first, so an unchanged argument now counts as a change; e.g. stored "Orders"
            // and argument "Orders" give "Orders" != "" after clearing.
            if (control != null && DataBindingUtils.IsDataMemberChangeRequired(control, dataSource, dataMember))
            {
                this.dataMember = String.Empty;
            }

            dataMemberChange = dataMember != this.DataMember;

			if (!forceUpdate && !dataSourceChange && !dataMemberChange)
				return;

			this.boundItemsDirty = true;

			if (dataSourceChange)
			{
                // Moves the Disposed subscription from the old source to the new one, so disposing
                // the bound component unbinds through DataSource_Dispose.
                if (this.dataSource is IComponent)
                    ((IComponent)this.dataSource).Disposed -= DataSource_Dispose;

				this.dataSource = dataSource;

                if (this.dataSource is IComponent)
                    ((IComponent)this.dataSource).Disposed += DataSource_Dispose;
			}

			if (dataMemberChange)
			{
				this.dataMember = dataMember;
			}

            if (!this.BoundListOwner.IsReady)
                return;

            if (dataSourceChange && this.DataSource == null)
            {
                this.ResetDataBinding();
            }

			if (this.BoundListOwner != null && this.BoundListOwner.IsDesignMode)
			{
				// Makes the designer re-read the owner's properties after the binding changed.
				TypeDescriptor.Refresh(this.BoundListOwner);
			}

			if (dataSourceChange)
				this.OnPropertyChanged("DataSource");
			if (dataMemberChange)
				this.OnPropertyChanged("DataMember");

			this.VerifyBoundItems();
		}

		/// <summary>
		/// If the rows expose only list-valued properties, rebinds to the first of them by
		/// extending the member path, e.g. member "Orders" with first chaptered property "Items"
		/// becomes "Orders.Items", and an empty member becomes just "Items". The path uses the
		/// stored DataSource and DataMember, not the arguments given to GetBindingManager, and
		/// without a control the original manager is returned.
		/// </summary>
		private BindingManagerBase VerifyBindingManager(BindingManagerBase bindingManager)
		{
			PropertyDescriptorInfo propInfo = new PropertyDescriptorInfo(bindingManager.GetItemProperties());

			if (propInfo.HasNonChapteredColumns)
				return bindingManager;

			object source = this.DataSource;
			string member = this.DataMember;
			string firstPropName = propInfo.GetFirstChapteredPropertyDescriptorName();
			if (member != null && member.Length > 0)
				member = member + "." + firstPropName;
			else
				member = firstPropName;

            Control control = this.Control;

            if (null != control)
                bindingManager = control.BindingContext[source, member];

			return bindingManager;
		}

		#endregion //KnownHosts

		#region Events

        public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler onPropertyChanged = PropertyChanged;
			if (onPropertyChanged != null)
				onPropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// VerifyBoundItems
		/// </summary>
		private void VerifyBoundItems()
		{
			if (this.inVerifyBoundItems)
				return;

			//Don't get in the way of what we can clearly see is the designer's job
			//(i.e., we have a valid chart that is not a BeingInitialized valid chart,
			//but we are not ready yet)
			if (this.boundListOwner == null || !this.boundListOwner.IsReady)
				return;

			if (!this.boundItemsDirty)
				return;

			Control chart = this.Control;

			//If we got a new DataSource before our handle was created, hook up the 
			//HandleCreated event so we can rebind later... Basically, the 
			//CurrencyManager doesn't get created if no handle is there.
			if (chart != null && !chart.Created)
			{
				chart.HandleCreated += control_HandleCreated;
				return;
			}

			try
			{
				this.inVerifyBoundItems = true;

				// Rebuilds BindingInfo and the schema; if no schema results, the method returns
				// and the finally block still clears the dirty flag.
				if (this.DataSource != null)
					this.InitializeBindingManager();

				PropertyDescriptorInfo tempProhDescInfo = this.propertyDescriptorInfo;

				if (tempProhDescInfo == null)
					return;

				this.DebugVerifyBoundItems();

				// The list is read after the binding manager is rebuilt, so GetBoundList goes
				// through the same context.
				this.InitializeDataList();

				if (this.dataSource == null)
					this.InitializeBindingManager();

				this.boundListOwner.PopulateBoundItems();
			}
			finally
			{
				this.boundItemsDirty = false;
				this.inVerifyBoundItems = false;
			}
		}

        #region Private delegate handling handle creation & binding list changing 
        
        /// <summary>
        /// Unsubscribes before retrying, so one handle creation triggers only one retry.
        /// </summary>
        private void control_HandleCreated(object sender, EventArgs e)
		{
            ((Control)sender).HandleCreated -= control_HandleCreated;
            this.VerifyBoundItems();
		}


        /// <summary>
        /// Passes list changes straight to the owner.
        /// </summary>
        private void dataList_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.boundListOwner.ListChanged(sender, e);
        }

        /// <summary>
        /// Clearing both values unbinds as if DataSource had been set to null.
        /// </summary>
        private void DataSource_Dispose(object sender, EventArgs e)
        {
            this.SetDataBindingHelper(null, null, false);
        }
        #endregion //#region Private delegate handling handle creation & binding list changing 

		#endregion //Events
	}
}
