using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource
{
	/// <summary>
    /// Base Data Source that all strongly typed Data Sources are based upon.
    /// </summary>
	public abstract class BaseDataSource : IExternalDataSource, IWidgetExternalObject, IDataSource, IEditableDataSource
	{
		internal readonly Infragistics.Controls.DataSource.Implementation.BaseDataSource _implementation;

		#region OBSOLETE SETTING OVERRIDES

		/// <summary>
        /// Sets if the sorting of this data source is supported.
        /// </summary>
		protected virtual bool IsSortingSupportedOverride
		{
			// The default reads the engine's own flag. Subclasses override this to report a
			// different value to the engine through IExternalDataSource.
			get { return _implementation.IsSortingSupported; }
		}

		/// <summary>
        /// Sets if the filtering of this data source is supported.
        /// </summary>
		protected virtual bool IsFilteringSupportedOverride
		{
			get { return _implementation.IsFilteringSupported; }
		}

		/// <summary>
        /// Sets if the grouping of this data source is supported.
        /// </summary>
		protected virtual bool IsGroupingSupportedOverride
		{
			get { return _implementation.IsGroupingSupported; }
		}

		/// <summary>
        /// Sets if the sorting of this data source is supported.
        /// </summary>
		bool IExternalDataSource.IsSortingSupportedOverride
		{
			// The explicit interface member sends the engine's query to the virtual property, so a
			// subclass override takes effect.
			get { return IsSortingSupportedOverride; }
		}

		/// <summary>
        /// Sets if the filtering of this data source is supported.
        /// </summary>
		bool IExternalDataSource.IsFilteringSupportedOverride
		{
			// The explicit interface member sends the engine's query to the virtual property, so a
			// subclass override takes effect.
			get { return IsFilteringSupportedOverride; }
		}

		/// <summary>
        /// Sets if the grouping of this data source is supported.
        /// </summary>
		bool IExternalDataSource.IsGroupingSupportedOverride
		{
			// The explicit interface member sends the engine's query to the virtual property, so a
			// subclass override takes effect.
			get { return IsGroupingSupportedOverride; }
		}

		#endregion //OBSOLETE SETTING OVERRIDES

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public virtual IDataSource Clone()
		{
			return null;
		}

		/// <summary>
		/// The engine is owned by this wrapper for its whole life. The back-reference is set before
		/// OnCreateImplementation, so the engine can reach this wrapper from then on.
		/// </summary>
		internal BaseDataSource(Infragistics.Controls.DataSource.Implementation.BaseDataSource impl)
		{
			// The field is readonly, so every member below talks to this one engine instance.
			this._implementation = impl;
			this._implementation.ExternalObject = this;
			// This step also sets a default execution context, so the engine never starts without
			// a way to run callbacks.
			this.OnCreateImplementation();
		}

		/// <summary>
		/// Returns the actual number of records in the data source.
		/// </summary>
		public int ActualCount
		{
			get
			{
				return this.Implementation.ActualCount;
			}
		}

		/// <summary>
		/// Returns the actual value of the primary key.
		/// </summary>
		public string[] ActualPrimaryKey
		{
			get
			{
				return this.Implementation.ActualPrimaryKey;
			}
		}

		/// <summary>
		/// Returns the actual schema of the data source.
		/// </summary>
		public IDataSourceSchema ActualSchema
		{
			get
			{
				return this.Implementation.ActualSchema;
			}
		}

		/// <summary>
		/// Returns true if all the rows in the source have been committed.
		/// </summary>
		public bool CanCommit
		{
			get
			{
				return this.Implementation.CanCommit;
			}
		}

		/// <summary>
		/// Returns if the next action on the undo stack exists and CanRedo is true and the DataSource is not read only.
		/// </summary>
		public bool CanRedo
		{
			get
			{
				return this.Implementation.CanRedo;
			}
		}

		/// <summary>
		/// Returns if the next action on the undo stack exists and CanUndo is true and the DataSource is not read only.
		/// </summary>
		public bool CanUndo
		{
			get
			{
				return this.Implementation.CanUndo;
			}
		}

		/// <summary>
		/// When true, no automatic data refreshes will occur, but changes are queued and will be automatically collapsed and played back when this property is set to false.
		/// </summary>
		public bool DeferAutoRefresh
		{
			get
			{
				return this.Implementation.DeferAutoRefresh;
			}
			set
			{
				this.Implementation.DeferAutoRefresh = value;
			}
		}

		/// <summary>
		/// Returns true if the DeferAutoRefresh property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeDeferAutoRefresh()
		{
			return this.DeferAutoRefresh;
		}

		/// <summary>
		/// Resets the DeferAutoRefresh property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDeferAutoRefresh()
		{
			this.DeferAutoRefresh = false;
		}

		/// <summary>
		/// Returns or sets the execution context.
		/// </summary>
		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return this.Implementation.ExecutionContext;
			}
			set
			{
				this.Implementation.ExecutionContext = value;
			}
		}

		/// <summary>
		/// Returns true if the ExecutionContext property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeExecutionContext()
		{
			return this.ExecutionContext != null;
		}

		/// <summary>
		/// Resets the ExecutionContext property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExecutionContext()
		{
			this.ExecutionContext = null;
		}

		/// <summary>
		/// Returns the set of filter parameters.
		/// </summary>
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this.Implementation.FilterExpressions;
			}
		}

		/// <summary>
		/// Returns or sets the first item index that is currently in view on UI.
		/// </summary>
		public int FirstVisibleIndexRequested
		{
			get
			{
				return this.Implementation.FirstVisibleIndexRequested;
			}
			set
			{
				this.Implementation.FirstVisibleIndexRequested = value;
			}
		}

		/// <summary>
		/// Returns true if the FirstVisibleIndexRequested property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeFirstVisibleIndexRequested()
		{
			return this.FirstVisibleIndexRequested != 0;
		}

		/// <summary>
		/// Resets the FirstVisibleIndexRequested property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetFirstVisibleIndexRequested()
		{
			this.FirstVisibleIndexRequested = 0;
		}

		/// <summary>
        /// Returns the group descriptions. To group, add one or more group descriptions.
        /// </summary>
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this.Implementation.GroupDescriptions;
			}
		}

		/// <summary>
		/// All public members pass through this property to the single engine instance.
		/// </summary>
		internal Infragistics.Controls.DataSource.Implementation.BaseDataSource Implementation
		{
			get { return this._implementation; }
		}

		/// <summary>
		/// Returns or sets whether or not the summary rows of a section should be included as part of the section.
		/// This is ignored if the sections are not shown in a tree view. 
		/// This is false by default, meaning that if a section 'Introduction' has a summary row called 'Sum', 
		/// then the section and the summary row will always be together. In other words, the scrollbar and virtualization 
		/// will work as if there is no relationship between the section and the summary rows, but rendering will place
		/// the two together anyway.
		/// Setting this to true places both the section and the summary rows into the same set, which requires the virtualization
		/// and scrollbar to work in units of sets. This means that rendering does not require any extra work, but the scrolling
		/// and virtualization can potentially force the system to load a lot of data - if each section is very large.
		/// </summary>
		public bool IncludeSummaryRowsInSection
		{
			get
			{
				return this.Implementation.IncludeSummaryRowsInSection;
			}
			set
			{
				this.Implementation.IncludeSummaryRowsInSection = value;
			}
		}

		/// <summary>
		/// Returns true if the IncludeSummaryRowsInSection property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIncludeSummaryRowsInSection()
		{
			return this.IncludeSummaryRowsInSection;
		}

		/// <summary>
		/// Resets the IncludeSummaryRowsInSection property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIncludeSummaryRowsInSection()
		{
			this.IncludeSummaryRowsInSection = false;
		}

		/// <summary>
		/// Returns or sets if batching is enabled. When batching is enabled, actions that trigger a data source update (such as sorting or filtering) are not played back right away - but are played back asynchronously after all synchronous actions are complete.
		/// </summary>
		public bool IsBatchingEnabled
		{
			get
			{
				return this.Implementation.IsBatchingEnabled;
			}
			set
			{
				this.Implementation.IsBatchingEnabled = value;
			}
		}

		/// <summary>
		/// Returns true if the IsBatchingEnabled property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsBatchingEnabled()
		{
			return this.IsBatchingEnabled;
		}

		/// <summary>
		/// Resets the IsBatchingEnabled property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsBatchingEnabled()
		{
			this.IsBatchingEnabled = false;
		}

		/// <summary>
		/// Returns true if filtering is supported.
		/// </summary>
		public bool IsFilteringSupported
		{
			get
			{
				return this.Implementation.IsFilteringSupported;
			}
		}

		/// <summary>
		/// Returns true if any grouping is supported.
		/// </summary>
		public bool IsGroupingSupported
		{
			get
			{
				return this.Implementation.IsGroupingSupported;
			}
		}

		/// <summary>
		/// Set to true if the data source can have IndexOfItem called on it.
		/// </summary>
		public bool IsItemIndexLookupSupported
		{
			get
			{
				return this.Implementation.IsItemIndexLookupSupported;
			}
		}

		/// <summary>
		/// Set to true if the data source can have IndexOfKey called on it.
		/// </summary>
		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return this.Implementation.IsKeyIndexLookupSupported;
			}
		}

		/// <summary>
		/// Returns or sets if this data source is read only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return this.Implementation.IsReadOnly;
			}
			set
			{
				this.Implementation.IsReadOnly = value;
			}
		}

		/// <summary>
		/// Returns true if the IsReadOnly property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsReadOnly()
		{
			return this.IsReadOnly;
		}

		/// <summary>
		/// Resets the IsReadOnly property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsReadOnly()
		{
			this.IsReadOnly = false;
		}

		/// <summary>
		/// Returns or sets if all sections are collapsible. This applies only if IsSectionHeaderNormalRow is false and the ui given a view that presents sections as collapsible - such as XamGrid in tree mode.
		/// </summary>
		public bool IsSectionCollapsable
		{
			get
			{
				return this.Implementation.IsSectionCollapsable;
			}
			set
			{
				this.Implementation.IsSectionCollapsable = value;
			}
		}

		/// <summary>
		/// Returns true if the IsSectionCollapsable property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsSectionCollapsable()
		{
			return !this.IsSectionCollapsable;
		}

		/// <summary>
		/// Resets the IsSectionCollapsable property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSectionCollapsable()
		{
			this.IsSectionCollapsable = true;
		}

		/// <summary>
		/// Returns or sets if the content of a section is visible or not for all sections. This applies to all sections, while IsSectionExpandedDefault lets you control the default collapsed state of each section 
		/// The content includes anything that does not include the section header.
		/// </summary>
		public bool IsSectionContentVisible
		{
			get
			{
				return this.Implementation.IsSectionContentVisible;
			}
			set
			{
				this.Implementation.IsSectionContentVisible = value;
			}
		}

		/// <summary>
		/// Returns true if the IsSectionContentVisible property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsSectionContentVisible()
		{
			return !this.IsSectionContentVisible;
		}

		/// <summary>
		/// Resets the IsSectionContentVisible property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSectionContentVisible()
		{
			this.IsSectionContentVisible = true;
		}

		/// <summary>
		/// Returns or sets the default expanded rows state for sections. You can manipulate this on a row by row basis, but this sets the default.
		/// This applies only if IsSectionCollapsable is true and the ui is showing expanded state using a tree view - such as XamGrid when in tree view mode.
		/// </summary>
		public bool IsSectionExpandedDefault
		{
			get
			{
				return this.Implementation.IsSectionExpandedDefault;
			}
			set
			{
				this.Implementation.IsSectionExpandedDefault = value;
			}
		}

		/// <summary>
		/// Returns true if the IsSectionExpandedDefault property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsSectionExpandedDefault()
		{
			return !this.IsSectionExpandedDefault;
		}

		/// <summary>
		/// Resets the IsSectionExpandedDefault property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSectionExpandedDefault()
		{
			this.IsSectionExpandedDefault = true;
		}

		/// <summary>
		/// Returns or sets if all sections should have the section header treated as a normal row.
		/// This turns off summary rows as well.
		/// </summary>
		public bool IsSectionHeaderNormalRow
		{
			get
			{
				return this.Implementation.IsSectionHeaderNormalRow;
			}
			set
			{
				this.Implementation.IsSectionHeaderNormalRow = value;
			}
		}

		/// <summary>
		/// Returns true if the IsSectionHeaderNormalRow property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsSectionHeaderNormalRow()
		{
			return this.IsSectionHeaderNormalRow;
		}

		/// <summary>
		/// Resets the IsSectionHeaderNormalRow property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSectionHeaderNormalRow()
		{
			this.IsSectionHeaderNormalRow = false;
		}

		/// <summary>
		/// Returns or sets if all sections placed the summary rows at the bottom or the top.
		/// </summary>
		public bool IsSectionSummaryRowsAtBottom
		{
			get
			{
				return this.Implementation.IsSectionSummaryRowsAtBottom;
			}
			set
			{
				this.Implementation.IsSectionSummaryRowsAtBottom = value;
			}
		}

		/// <summary>
		/// Returns true if the IsSectionSummaryRowsAtBottom property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeIsSectionSummaryRowsAtBottom()
		{
			return this.IsSectionSummaryRowsAtBottom;
		}

		/// <summary>
		/// Resets the IsSectionSummaryRowsAtBottom property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSectionSummaryRowsAtBottom()
		{
			this.IsSectionSummaryRowsAtBottom = false;
		}

		/// <summary>
		/// Returns true if sorting is supported.
		/// </summary>
		public bool IsSortingSupported
		{
			get
			{
				return this.Implementation.IsSortingSupported;
			}
		}

		/// <summary>
		/// Returns true if this data source is virtualized. 
		/// a virtualized data source indicates that it will notify the UI of update actions.
		/// </summary>
		public bool IsVirtual
		{
			get
			{
				return this.Implementation.IsVirtual;
			}
		}

		/// <summary>
		/// Returns the internal obect.
		/// </summary>
		object IWidgetExternalObject.InternalObject
		{
			// This exposes the engine object itself, not a copy made by this wrapper.
			get { return this._implementation; }
		}

		/// <summary>
		/// Returns or sets the last item index that is currently in view on UI.
		/// </summary>
		public int LastVisibleIndexRequested
		{
			get
			{
				return this.Implementation.LastVisibleIndexRequested;
			}
			set
			{
				this.Implementation.LastVisibleIndexRequested = value;
			}
		}

		/// <summary>
		/// Returns true if the LastVisibleIndexRequested property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeLastVisibleIndexRequested()
		{
			return this.LastVisibleIndexRequested != 0;
		}

		/// <summary>
		/// Resets the LastVisibleIndexRequested property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLastVisibleIndexRequested()
		{
			this.LastVisibleIndexRequested = 0;
		}

        /// <summary>
        /// True if the data source can't provide proper indexing without using source indexes of the items.
        /// </summary>
		public bool NotifyUsingSourceIndexes
		{
			get
			{
				return this.Implementation.NotifyUsingSourceIndexes;
			}
		}

		/// <summary>
		/// Returns or sets the Primary Key for this data source.
		/// </summary>
		public string[] PrimaryKey
		{
			get
			{
				return this.Implementation.PrimaryKey;
			}
			set
			{
				this.Implementation.PrimaryKey = value;
			}
		}

		/// <summary>
		/// Returns true if the PrimaryKey property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializePrimaryKey()
		{
			return this.PrimaryKey != null;
		}

		/// <summary>
		/// Resets the PrimaryKey property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPrimaryKey()
		{
			this.PrimaryKey = null;
		}

		/// <summary>
        /// Returns or sets the set properties requested by the UI.
        /// </summary>
		public string[] PropertiesRequested
		{
			get
			{
				return this.Implementation.PropertiesRequested;
			}
			set
			{
				this.Implementation.PropertiesRequested = value;
			}
		}

		/// <summary>
		/// Returns true if the PropertiesRequested property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializePropertiesRequested()
		{
			return this.PropertiesRequested != null;
		}

		/// <summary>
		/// Resets the PropertiesRequested property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPropertiesRequested()
		{
			this.PropertiesRequested = null;
		}

		/// <summary>
		/// Returns or sets how the section header and rollup header are displayed in the case of sections. Not all UI implementation support this mode.
		/// </summary>
		public DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
		{
			get
			{
				return this.Implementation.SectionHeaderDisplayMode;
			}
			set
			{
				this.Implementation.SectionHeaderDisplayMode = value;
			}
		}

		/// <summary>
		/// Returns true if the SectionHeaderDisplayMode property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeSectionHeaderDisplayMode()
		{
			return this.SectionHeaderDisplayMode != DataSourceSectionHeaderDisplayMode.Combined;
		}

		/// <summary>
		/// Resets the SectionHeaderDisplayMode property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSectionHeaderDisplayMode()
		{
			this.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;
		}

		/// <summary>
		/// Returns or sets if the implementation should emit section footers that represent the summaries of a section.
		/// </summary>
		public bool ShouldEmitSectionFooters
		{
			get
			{
				return this.Implementation.ShouldEmitSectionFooters;
			}
			set
			{
				this.Implementation.ShouldEmitSectionFooters = value;
			}
		}

		/// <summary>
		/// Returns true if the ShouldEmitSectionFooters property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeShouldEmitSectionFooters()
		{
			return this.ShouldEmitSectionFooters;
		}

		/// <summary>
		/// Resets the ShouldEmitSectionFooters property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldEmitSectionFooters()
		{
			this.ShouldEmitSectionFooters = false;
		}

		/// <summary>
		/// Returns or sets if the implementation should emit section headers that represent the sections of the data.
		/// </summary>
		public bool ShouldEmitSectionHeaders
		{
			get
			{
				return this.Implementation.ShouldEmitSectionHeaders;
			}
			set
			{
				this.Implementation.ShouldEmitSectionHeaders = value;
			}
		}

		/// <summary>
		/// Returns true if the ShouldEmitSectionHeaders property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeShouldEmitSectionHeaders()
		{
			return !this.ShouldEmitSectionHeaders;
		}

		/// <summary>
		/// Resets the ShouldEmitSectionHeaders property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldEmitSectionHeaders()
		{
			this.ShouldEmitSectionHeaders = true;
		}

		/// <summary>
		/// Returns or sets if the implementation should emit shifted rows that are sticky or pinned.
		/// </summary>
		public bool ShouldEmitShiftedRows
		{
			get
			{
				return this.Implementation.ShouldEmitShiftedRows;
			}
			set
			{
				this.Implementation.ShouldEmitShiftedRows = value;
			}
		}

		/// <summary>
		/// Returns true if the ShouldEmitShiftedRows property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeShouldEmitShiftedRows()
		{
			return !this.ShouldEmitShiftedRows;
		}

		/// <summary>
		/// Resets the ShouldEmitShiftedRows property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldEmitShiftedRows()
		{
			this.ShouldEmitShiftedRows = true;
		}

		/// <summary>
		/// Returns or sets if the implementation should emit summary rows that pertain to sections (root summaries are not included in this flag).
		/// </summary>
		public bool ShouldEmitSummaryRows
		{
			get
			{
				return this.Implementation.ShouldEmitSummaryRows;
			}
			set
			{
				this.Implementation.ShouldEmitSummaryRows = value;
			}
		}

		/// <summary>
		/// Returns true if the ShouldEmitSummaryRows property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeShouldEmitSummaryRows()
		{
			return !this.ShouldEmitSummaryRows;
		}

		/// <summary>
		/// Resets the ShouldEmitSummaryRows property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldEmitSummaryRows()
		{
			this.ShouldEmitSummaryRows = true;
		}

		/// <summary>
		/// Returns the sort descriptions. To sort, add one or more sort descriptions.
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this.Implementation.SortDescriptions;
			}
		}

		/// <summary>
		/// Returns the SummaryDescriptions which determine way data should be summarized.
		/// </summary>
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this.Implementation.SummaryDescriptions;
			}
		}

		/// <summary>
		/// Returns or sets the scope of the implementation provided summaries. These are usually in context of a group header or the root summary. This affects how section headers are summarize in the UI.
		/// </summary>
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this.Implementation.SummaryScope;
			}
			set
			{
				this.Implementation.SummaryScope = value;
			}
		}

		/// <summary>
		/// Returns true if the SummaryScope property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeSummaryScope()
		{
			return this.SummaryScope != DataSourceSummaryScope.Both;
		}

		/// <summary>
		/// Resets the SummaryScope property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryScope()
		{
			this.SummaryScope = DataSourceSummaryScope.Both;
		}

		/// <summary>
		/// Returns or sets the notifier to ask for value updates. This is used for specific updates based on the requested property manifested on section headers or summaries.
		/// </summary>
		public IDataSourceUpdateNotifier UpdateNotifier
		{
			get
			{
				return this.Implementation.UpdateNotifier;
			}
			set
			{
				this.Implementation.UpdateNotifier = value;
			}
		}

		/// <summary>
		/// Returns true if the UpdateNotifier property value has been changed from its default value.
		/// </summary>
		/// <returns>True if the property value should be persisted; otherwise, false.</returns>
		protected bool ShouldSerializeUpdateNotifier()
		{
			return this.UpdateNotifier != null;
		}

		/// <summary>
		/// Resets the UpdateNotifier property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUpdateNotifier()
		{
			this.UpdateNotifier = null;
		}

		/// <summary>
		/// Accepts pending changes for all items committed using <see cref="CommitEdits"/>.
		/// This import to do if you want to apply local changes, stored locally after a commit.
		/// </summary>
		/// <param name="commitID">Identifier that is returned from the <see cref="CommitEdits"/> method. This indicates which commit should be accepted..</param>
		public void AcceptPendingCommit(int commitID)
		{
			this.Implementation.AcceptPendingCommit(commitID);
		}

		/// <summary>
		/// Accepts the changes for the specified transaction.
		/// </summary>
		/// <param name="transactionID">Identifier that is returned from the UpdatePropertyAtKey method that indicates if the outstanding change should be accepted..</param>
		public void AcceptPendingTransaction(int transactionID)
		{
			this.Implementation.AcceptPendingTransaction(transactionID);
		}

		/// <summary>
		/// Adds the item within the data source at the end. 
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void AddItem(object item)
		{
			this.Implementation.AddItem(item);
		}

		/// <summary>
		/// Cancels all edits that have not been committed.
		/// </summary>
		public void CancelEdits()
		{
			this.Implementation.CancelEdits();
		}

		/// <summary>
		/// Clears any pinned rows that were set.
		/// </summary>
		public void ClearPinnedRows()
		{
			this.Implementation.ClearPinnedRows();
		}

		/// <summary>
		/// Clones the settings from another data source.
		/// </summary>
		/// <param name="dataSource">The data source to copy settings from.</param>
		public void CloneProperties(IDataSource dataSource)
		{
			this.Implementation.CloneProperties(dataSource);
		}

		/// <summary>
		/// Commits the edits to this data source which will send the values across the network. When the request has finished, the <see cref="DataCommitted"/> notification is emitted. 
		/// At any point, the outstanding commit could be rejected or accepted. To manipulate the commit, cache the return value from this function or use the <see cref="DataCommitted"/> notification to get a hold of the identifier. 
		/// </summary>
		/// <param name="isPending">True if the commit should be pending - and the values should be read from the cache and not the network.</param>
		/// <returns>A key that can be used to indentify the commit later for acceptance or rejection through <see cref="AcceptPendingCommit"/> and <see cref="RejectPendingCommit"/>.</returns>
		public int CommitEdits(bool isPending)
		{
			// The returned id is the handle that AcceptPendingCommit, RejectPendingCommit,
			// IsPendingCommit and GetAggregatedChanges take.
			return this.Implementation.CommitEdits(isPending);
		}

		/// <summary>
		/// Immediately requests an auto refresh flush if DeferAutoRefresh is true. Otherwise no op.
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.Implementation.FlushAutoRefresh();
		}

		/// <summary>
		/// Returns the changes for the specified commitID.
		/// </summary>
		/// <param name="commitID">The identifier to retrieve the changes for.</param>
		/// <returns>An array of the changes for the commit.</returns>
		public DataSourceAggregatedResult[] GetAggregatedChanges(int commitID)
		{
			return this.Implementation.GetAggregatedChanges(commitID);
		}

		/// <summary>
		/// Returns if the row at the specified index is expanded. This assumes that the row is in a section based set and the row in question is the header of the section.
		/// </summary>
		/// <param name="rowIndex">The index in the data source of the desired row.</param>
		/// <returns>True if the row is expanded.</returns>
		public bool GetIsRowExpandedAtIndex(int rowIndex)
		{
			return this.Implementation.GetIsRowExpandedAtIndex(rowIndex);
		}

		/// <summary>
		/// Returns the under lying item at an index.
		/// </summary>
		/// <param name="index">The index of the data to retrieve.</param>
		/// <returns>The item at an index.</returns>
		public object GetItemAtIndex(int index)
		{
			return this.Implementation.GetItemAtIndex(index);
		}

		/// <summary>
		/// This value looks up the item given a primary key.
		/// </summary>
		/// <param name="key">An array of key objects that are used to index the item in question.</param>
		/// <returns>The item if it was found or null.</returns>
		public object GetItemFromKey(object[] key)
		{
			return this.Implementation.GetItemFromKey(key);
		}

		/// <summary>
		/// Returns the value on the item given a property name.
		/// </summary>
		/// <param name="item">The item to look the property up on.</param>
		/// <param name="propertyName">The property name to retrieve the value for.</param>
		public object GetItemProperty(object item, string propertyName)
		{
			return this.Implementation.GetItemProperty(item, propertyName);
		}

		/// <summary>
		/// Returns the property given a row, when the data source is virtualized.
		/// </summary>
		/// <param name="index">The index to retrieve the value from.</param>
		/// <param name="valueName">The name of the value to look for.</param>
		/// <returns>The value, or null.</returns>
		public object GetItemPropertyAtIndex(int index, string valueName)
		{
			return this.Implementation.GetItemPropertyAtIndex(index, valueName);
		}

		/// <summary>
		/// Returns the main value path for a given row type.
		/// </summary>
		/// <param name="rowType">The row type parameter.</param>
		/// <returns>The main value path, or null if there is no main value path for the row type specified.</returns>
		public string GetMainValuePath(DataSourceRowType rowType)
		{
			return this.Implementation.GetMainValuePath(rowType);
		}

		/// <summary>
		/// Returns the root summary results.
		/// </summary>
		/// <returns>The root summary results.</returns>
		public ISummaryResult[] GetRootSummaryResults()
		{
			return this.Implementation.GetRootSummaryResults();
		}

		/// <summary>
		/// Returns the number of root summary rows this data source contains.
		/// </summary>
		/// <returns>Number of root summary rows this data source contains, or 0 if not supported.</returns>
		public int GetRootSummaryRowCount()
		{
			return this.Implementation.GetRootSummaryRowCount();
		}

		/// <summary>
		/// Returns the ReportRowCount based on all of the visible rows.
		/// </summary>
		/// <returns>The ReportRowCount.</returns>
		public int GetRowCount()
		{
			return this.Implementation.GetRowCount();
		}

		/// <summary>
		/// Returns the row's level. if there are no groups the level will always be zero. Otherwise it will equal the current grouping level.
		/// </summary>
		/// <param name="rowIndex">The index of the row being looked up.</param>
		/// <returns>The row's level.</returns>
		public int GetRowLevel(int rowIndex)
		{
			return this.Implementation.GetRowLevel(rowIndex);
		}

		/// <summary>
		/// Returns the type of the requested row. The UI should regard CalculatedRow/GroupHeader/GroupFooter as non-item rows.
		/// </summary>
		/// <param name="row">Row index to look up the type for.</param>
		/// <returns>The type of the row.</returns>
		public DataSourceRowType GetRowType(int row)
		{
			return this.Implementation.GetRowType(row);
		}

		/// <summary>
		/// Returns summary results given a section row index.
		/// </summary>
		/// <param name="sectionIndex">The section index of the row that is a section header to look up the summaries for.</param>
		/// <returns>An array of summary results that can be shown in a section's footer.</returns>
		public ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
		{
			return this.Implementation.GetSectionSummaryResults(sectionIndex);
		}

		/// <summary>
		/// Returns a sticky row priority for a given row.
		/// </summary>
		/// <param name="row">The index of the row being looked up.</param>
		/// <returns>Higher value indicates the row is a better candidate for stickiness.</returns>
		public int GetStickyRowPriority(int row)
		{
			return this.Implementation.GetStickyRowPriority(row);
		}

		/// <summary>
		/// Returns a set of rows that can be stickied at the top of the UI.
		/// </summary>
		/// <returns>The rows to sticky.</returns>
		public int[] GetStickyRows()
		{
			return this.Implementation.GetStickyRows();
		}

		/// <summary>
		/// Returns a set of rows that can be stickied at the top of the UI in a given range.
		/// </summary>
		/// <param name="firstRowIndex">Start index.</param>
		/// <param name="lastRowIndex">End index.</param>
		/// <returns>The rows to sticky; Null if none.</returns>
		public int[] GetStickyRowsInRange(int firstRowIndex, int lastRowIndex)
		{
			return this.Implementation.GetStickyRowsInRange(firstRowIndex, lastRowIndex);
		}

		/// <summary>
		/// Returns any outstanding errors for a given transaction.
		/// </summary>
		/// <param name="transactionID">The identifier for the transaction.</param>
		/// <returns>An error message if one exists, or null.</returns>
		public string GetTransactionErrorByID(int transactionID)
		{
			return this.Implementation.GetTransactionErrorByID(transactionID);
		}

		/// <summary>
		/// Returns any outstanding errors for a given value at a given index..
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <param name="propertyPath">The property path to resolve the error for.</param>
		/// <returns> An error message if one exists, or null.</returns>
		public string GetTransactionErrorByKey(object[] key, string propertyPath)
		{
			return this.Implementation.GetTransactionErrorByKey(key, propertyPath);
		}

		/// <summary>
		/// Returns the identifier of a given transaction.
		/// </summary>
		/// <param name="key">The primary key to look up the transaction for.</param>
		/// <param name="propertyPath">The property path to resolve the transaction for.</param>
		/// <returns>A transaction id if one exists, or -1.</returns>
		public int GetTransactionID(object[] key, string propertyPath)
		{
			return this.Implementation.GetTransactionID(key, propertyPath);
		}

		/// <summary>
		/// Returns if the item has an add.
		/// </summary>
		/// <param name="item">The item reference to look up.</param>
		/// <returns>True if the value has an add, otherwise false.</returns>
		public bool HasAdd(object item)
		{
			return this.Implementation.HasAdd(item);
		}

		/// <summary>
		/// Returns if the item with a given key has a delete.
		/// </summary>
		/// <param name="key">An array of keys to use as a primary key.</param>
		/// <returns>True if the value has a delete, otherwise false.</returns>
		public bool HasDelete(object[] key)
		{
			return this.Implementation.HasDelete(key);
		}

		/// <summary>
		/// Returns if the data for a given item has an edit.
		/// </summary>
		/// <param name="key">The array of keys for the primary key.</param>
		/// <param name="propertyPath">The property path for the edit.</param>
		/// <returns>True if has an edit, otherwise false.</returns>
		public bool HasEdit(object[] key, string propertyPath)
		{
			return this.Implementation.HasEdit(key, propertyPath);
		}

		/// <summary>
		/// Returns the index of an item in the underlying data source.
		/// </summary>
		/// <param name="item">The item to look up.</param>
		/// <returns>The index.</returns>
		public int IndexOfItem(object item)
		{
			return this.Implementation.IndexOfItem(item);
		}

		/// <summary>
		/// Returns the index of an item given its primary key.
		/// </summary>
		/// <param name="key">Returns the key to be looked up.</param>
		/// <returns>The index of the key.</returns>
		public int IndexOfKey(object[] key)
		{
			return this.Implementation.IndexOfKey(key);
		}

		/// <summary>
		/// Returns true when a row is not eligible for normal scrolling support because it is sticky or pinned.
		/// </summary>
		/// <param name="row">Row index being looked up.</param>
		/// <returns>Return true when the row is pinned.</returns>
		public bool IsExclusivelySticky(int row)
		{
			return this.Implementation.IsExclusivelySticky(row);
		}

		/// <summary>
		/// Returns true if the commit has not been accepted or rejected.
		/// </summary>
		/// <param name="commitID">Identifier that is returned from the CommitEdits method. This indicates which commit should be queried..</param>
		/// <returns>Return true if the commit ID is still pending.</returns>
		public bool IsPendingCommit(int commitID)
		{
			return this.Implementation.IsPendingCommit(commitID);
		}

		/// <summary>
		/// Return true if the transaction has not been accepted or rejected.
		/// </summary>
		/// <param name="transactionID">Identifier that is returned from the UpdatePropertyAtKey method that indicates if the outstanding change should be resolved..</param>
		/// <returns>Return true if the transaction ID is still pending.</returns>
		public bool IsPendingTransaction(int transactionID)
		{
			return this.Implementation.IsPendingTransaction(transactionID);
		}

		/// <summary>
		/// Returns true if the item at index is a place holder item.
		/// </summary>
		/// <param name="index">The index in data to look up.</param>
		/// <returns>Returns true if it is a place holder item.</returns>
		public bool IsPlaceholderItem(int index)
		{
			return this.Implementation.IsPlaceholderItem(index);
		}

		/// <summary>
		/// Returns true when a row is pinned. A row is pinned if it is also sticky.
		/// </summary>
		/// <param name="row">Row index being looked up.</param>
		/// <returns>Return true when the row is pinned.</returns>
		public bool IsRowPinned(int row)
		{
			return this.Implementation.IsRowPinned(row);
		}

		/// <summary>
		/// Returns true if the row type provides a span across UI (as opposed to a normal cell rendering scheme).
		/// </summary>
		/// <param name="rowType">The row type in question.</param>
		/// <returns>True if the row type spans across the UI.</returns>
		public bool IsRowSpanning(DataSourceRowType rowType)
		{
			return this.Implementation.IsRowSpanning(rowType);
		}

		/// <summary>
		/// Notifies that a clear has happened to the items collection, so the valies may not line up in the value.
		/// </summary>
		public void NotifyClearItems()
		{
			this.Implementation.NotifyClearItems();
		}

		/// <summary>
		/// Notifies of an insert at an index.
		/// </summary>
		/// <param name="index">The index inserted at.</param>
		/// <param name="newItem">The new item.</param>
		public void NotifyInsertItem(int index, object newItem)
		{
			this.Implementation.NotifyInsertItem(index, newItem);
		}

		/// <summary>
		/// Notifies of an item removed from a collection.
		/// </summary>
		/// <param name="index">The index of the underlying data source removed from.</param>
		/// <param name="oldItem">The old item removed.</param>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			this.Implementation.NotifyRemoveItem(index, oldItem);
		}

		/// <summary>
		/// Notified of an item being changed as an index.
		/// </summary>
		/// <param name="index">The index of the underlying Data Source.</param>
		/// <param name="oldItem">The old item that was replaced.</param>
		/// <param name="newItem">The new item.</param>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this.Implementation.NotifySetItem(index, oldItem, newItem);
		}

		/// <summary>
		/// Links the engine back to this wrapper, both as its outside object and as its outside
		/// data source. This is what lets the engine read the overridable support flags through the
		/// interface.
		/// </summary>
		private void OnCreateImplementation()
		{
			this._implementation.ExternalObject = this;
			this._implementation.ExternalDataSource = this;

			// A context already set on the engine is kept. Only a missing one is replaced by the
			// Windows Forms dispatcher context.
			if (this._implementation.ExecutionContext == null)
				this._implementation.ExecutionContext = new WFDispatcherDataSourceExecutionContext();
		}

		/// <summary>
		/// Pins a row by marking it as sticky.
		/// </summary>
		/// <param name="key">The key to the row to be pinned.</param>
		public void PinRow(object[] key)
		{
			this.Implementation.PinRow(key);
		}


		/// <summary>
		/// Kicks off an auto refresh request on the next tick.
		/// </summary>
		public void QueueAutoRefresh()
		{
			this.Implementation.QueueAutoRefresh();
		}

		/// <summary>
		/// Redos an action that was undone.
		/// </summary>
		public void Redo()
		{
			this.Implementation.Redo();
		}

		/// <summary>
		/// Refreshes the data source's underlying data.
		/// </summary>
		public void Refresh()
		{
			this.Implementation.Refresh();
		}

		/// <summary>
		/// Rejects changes for all items committed using CommitEdits 
		/// </summary>
		/// <param name="commitID">Identifier that is returned from the CommitEdits method. This indicates which commit should be rejected..</param>
		public void RejectPendingCommit(int commitID)
		{
			this.Implementation.RejectPendingCommit(commitID);
		}

		/// <summary>
		/// Rejects the changes for the specified transaction.
		/// </summary>
		/// <param name="transactionID">Identifier that is returned from the UpdatePropertyAtKey method that indicates if the outstanding change should be rejected..</param>
		public void RejectPendingTransaction(int transactionID)
		{
			this.Implementation.RejectPendingTransaction(transactionID);
		}

		/// <summary>
		/// Removes the item within the data source.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		public void RemoveItem(object item)
		{
			this.Implementation.RemoveItem(item);
		}

		/// <summary>
		/// Removes the item within the data source.
		/// </summary>
		/// <param name="key">The key to index into the item.</param>
		public void RemoveItemByKey(object[] key)
		{
			this.Implementation.RemoveItemByKey(key);
		}

		/// <summary>
		/// Resets the data source to all the default properties reverting back to the constructed state.
		/// </summary>
		public virtual void Reset()
		{
			// Each reset writes through to the engine, so one setting change can be made for each
			// property. The values restored are the same defaults that the ShouldSerialize methods
			// test against.
			this.ResetDeferAutoRefresh();
			// After this step ExecutionContext is null, not the dispatcher context supplied at
			// construction. OnCreateImplementation does not run again here.
			this.ResetExecutionContext();
			this.ResetFirstVisibleIndexRequested();
			this.ResetIncludeSummaryRowsInSection();
			this.ResetIsBatchingEnabled();
			this.ResetIsReadOnly();
			this.ResetIsSectionCollapsable();
			this.ResetIsSectionContentVisible();
			this.ResetIsSectionExpandedDefault();
			this.ResetIsSectionHeaderNormalRow();
			this.ResetIsSectionSummaryRowsAtBottom();
			this.ResetLastVisibleIndexRequested();
			// This clears only the set key. ActualPrimaryKey is read from the engine and may still
			// return a value.
			this.ResetPrimaryKey();
			this.ResetPropertiesRequested();
			this.ResetSectionHeaderDisplayMode();
			this.ResetShouldEmitSectionFooters();
			this.ResetShouldEmitSectionHeaders();
			this.ResetShouldEmitShiftedRows();
			this.ResetShouldEmitSummaryRows();
			this.ResetSummaryScope();
			this.ResetUpdateNotifier();
		}

		/// <summary>
		/// Resolves the schema property type given a property path.
		/// </summary>
		/// <param name="propertyPath">The property path to resolve.</param>
		/// <returns>The property type, or an enum of none if the property cannot be resolved.</returns>
		public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			return this.Implementation.ResolveSchemaPropertyType(propertyPath);
		}

		/// <summary>
		/// Sets is a row at a given index is expanded. This assumes that the row is in a section based set and the row in question is the header of the section.
		/// </summary>
		/// <param name="rowIndex">The index in the data source of the desired row.</param>
		/// <param name="state">True if the row expanded state should be set to expanded, false if not.</param>
		public void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{
			this.Implementation.SetIsRowExpandedAtIndex(rowIndex, state);
		}

		/// <summary>
		/// Sets the transaction error. This is used by user defined or external Data Sources that need to provide the Data Source interface feedback when an error occurs.
		/// </summary>
		/// <param name="transactionID">The transaction to resolve the error for.</param>
		/// <param name="message">The message to indicate the error - or null to clear the error message.</param>
		public void SetTransactionError(int transactionID, string message)
		{
			this.Implementation.SetTransactionError(transactionID, message);
		}

		/// <summary>
		/// Undoes an action that was previously done.
		/// </summary>
		public void Undo()
		{
			this.Implementation.Undo();
		}

		/// <summary>
		/// Unpins a row that had been marked as sticky previously. implementations that do not support sticky rows will not be affected by this call.
		/// </summary>
		/// <param name="key">The key to the row to be pinned.</param>
		public void UnpinRow(object[] key)
		{
			this.Implementation.UnpinRow(key);
		}

		/// <summary>
		/// Updates a value at a given property, as indexed into a primary key.
		/// </summary>
		/// <param name="key">An array array of keys to be used as the primary key.</param>
		/// <param name="propertyPath">The property path of the data to update.</param>
		/// <param name="value">The value to be set.</param>
		/// <param name="isPending">Set to true if the request should remain pending and should not notify of a refresh.</param>
		/// <returns>A key that can be used to indentify the value update later for acceptance or rejection through AcceptPendingTransaction and RejectPendingTransaction. </returns>
		public int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
		{
			// The returned id is the handle that AcceptPendingTransaction,
			// RejectPendingTransaction and IsPendingTransaction take. isPending defaults to false.
			return this.Implementation.UpdatePropertyAtKey(key, propertyPath, value, isPending);
		}

		#region Events

		private void OnDataCommitted(object sender, DataSourceDataCommittedEventArgs e)
		{
			// Forwards the engine's event to the overridable raiser. The sender becomes this
			// wrapper, not the engine.
			this.OnDataCommitted(e);
		}

		/// <summary>
		/// Raises the DataCommitted event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnDataCommitted(DataSourceDataCommittedEventArgs e)
		{
			// The handler is copied to a local first, so a subscriber removed on another thread
			// between the null test and the call cannot make the call hit null.
			DataSourceDataCommittedHandler handler = this._dataCommitted;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
        /// Raised when the commit is complete and the DataSource had committed all it's pending changes.
        /// </summary>
		public event DataSourceDataCommittedHandler DataCommitted
		{
			add
			{
				// The field is read before the add so the code can tell when the list changes from
				// empty to non-empty.
				DataSourceDataCommittedHandler original = this._dataCommitted;

				this._dataCommitted += value;
				if (this._dataCommitted != null && original == null)
				{
					// Only the first subscriber hooks the engine event. One forwarding handler
					// then serves every outside subscriber, however many are added. Without the
					// null-to-non-null test, each add would attach another forwarder and every
					// subscriber would be called once per forwarder.
					DataSourceDataCommittedHandler wrapped = new DataSourceDataCommittedHandler(this.OnDataCommitted);
					this.Implementation.DataCommitted += wrapped;

				}
			}
			remove
			{
				// The field is read before the removal so the code can tell when the list changes
				// from non-empty to empty. Removing a handler that was never added leaves the
				// field as it was, so nothing is unhooked.
				DataSourceDataCommittedHandler original = this._dataCommitted;

				this._dataCommitted -= value;
				if (this._dataCommitted == null && original != null)
				{
					// A new delegate on the same instance method and target counts as equal to the
					// one added earlier, so this removes the forwarder. It runs only when the last
					// subscriber goes, which is the non-null-to-null change.
					DataSourceDataCommittedHandler wrapper = new DataSourceDataCommittedHandler(this.OnDataCommitted);
					this.Implementation.DataCommitted -= wrapper;

				}
			}
		}

		/// <summary>
		/// This field holds only outside subscribers. The engine sees at most one forwarder for the
		/// whole list.
		/// </summary>
		private DataSourceDataCommittedHandler _dataCommitted;

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Forwards the engine's event and replaces the sender with this wrapper.
			this.OnPropertyChanged(e);
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The handler is copied to a local so the null test and the call see the same
			// delegate.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
        /// Raised when a property value in this data source changes.
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler original = this._propertyChanged;

				this._propertyChanged += value;
				// Same pattern as DataCommitted. The engine's PropertyChanged is hooked once, when
				// the first subscriber is added.
				if (this._propertyChanged != null && original == null)
				{
					PropertyChangedEventHandler wrapped = new PropertyChangedEventHandler(this.OnPropertyChanged);
					this.Implementation.PropertyChanged += wrapped;

				}
			}
			remove
			{
				PropertyChangedEventHandler original = this._propertyChanged;

				this._propertyChanged -= value;
				// The forwarder is unhooked only when the last subscriber is removed.
				if (this._propertyChanged == null && original != null)
				{
					PropertyChangedEventHandler wrapper = new PropertyChangedEventHandler(this.OnPropertyChanged);
					this.Implementation.PropertyChanged -= wrapper;

				}
			}
		}

		/// <summary>
		/// This field holds outside subscribers. At most one forwarder is attached to the engine.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;

		private void OnRowExpansionChanged(object sender, DataSourceRowExpansionChangedEventArgs args)
		{
			// Forwards the engine's event and replaces the sender with this wrapper.
			this.OnRowExpansionChanged(args);
		}

		/// <summary>
		/// Raises the RowExpansionChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnRowExpansionChanged(DataSourceRowExpansionChangedEventArgs e)
		{
			// The handler is copied to a local so the null test and the call see the same
			// delegate.
			DataSourceRowExpansionChangedHandler handler = this._rowExpansionChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
        /// Raised when a row was expanded or collapsed 
        /// </summary>
		public event DataSourceRowExpansionChangedHandler RowExpansionChanged
		{
			add
			{
				DataSourceRowExpansionChangedHandler original = this._rowExpansionChanged;

				this._rowExpansionChanged += value;
				// The engine's RowExpansionChanged is hooked once, when the first subscriber is
				// added.
				if (this._rowExpansionChanged != null && original == null)
				{
					DataSourceRowExpansionChangedHandler wrapped = new DataSourceRowExpansionChangedHandler(this.OnRowExpansionChanged);
					this.Implementation.RowExpansionChanged += wrapped;

				}
			}
			remove
			{
				DataSourceRowExpansionChangedHandler original = this._rowExpansionChanged;

				this._rowExpansionChanged -= value;
				// The forwarder is unhooked only when the last subscriber is removed.
				if (this._rowExpansionChanged == null && original != null)
				{
					DataSourceRowExpansionChangedHandler wrapper = new DataSourceRowExpansionChangedHandler(this.OnRowExpansionChanged);
					this.Implementation.RowExpansionChanged -= wrapper;

				}
			}
		}

		/// <summary>
		/// This field holds outside subscribers. At most one forwarder is attached to the engine.
		/// </summary>
		private DataSourceRowExpansionChangedHandler _rowExpansionChanged;

		private void OnSchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
		{
			// Forwards the engine's event and replaces the sender with this wrapper.
			this.OnSchemaChanged(args);
		}

		/// <summary>
		/// Raises the SchemaChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnSchemaChanged(DataSourceSchemaChangedEventArgs e)
		{
			// The handler is copied to a local so the null test and the call see the same
			// delegate.
			DataSourceSchemaChangedHandler handler = this._schemaChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
        /// Raised when the schema for the data source changes.
        /// </summary>
		public event DataSourceSchemaChangedHandler SchemaChanged
		{
			add
			{
				DataSourceSchemaChangedHandler original = this._schemaChanged;

				this._schemaChanged += value;
				// The engine's SchemaChanged is hooked once, when the first subscriber is added.
				if (this._schemaChanged != null && original == null)
				{
					DataSourceSchemaChangedHandler wrapped = new DataSourceSchemaChangedHandler(this.OnSchemaChanged);
					this.Implementation.SchemaChanged += wrapped;

				}
			}
			remove
			{
				DataSourceSchemaChangedHandler original = this._schemaChanged;

				this._schemaChanged -= value;
				// The forwarder is unhooked only when the last subscriber is removed.
				if (this._schemaChanged == null && original != null)
				{
					DataSourceSchemaChangedHandler wrapper = new DataSourceSchemaChangedHandler(this.OnSchemaChanged);
					this.Implementation.SchemaChanged -= wrapper;

				}
			}
		}

		/// <summary>
		/// This field holds outside subscribers. At most one forwarder is attached to the engine.
		/// </summary>
		private DataSourceSchemaChangedHandler _schemaChanged;

		#endregion // Events
	}
}
