/*
 * Wraps an implementation-side virtual data source. Each property, page lookup and count reads
 * from or writes to the wrapped implementation, reached through Implementation by casting the
 * object the base class stores. The ShouldSerialize and Reset pairs set the defaults: 200 for
 * MaxCachedPages, 50 for PageSizeRequested, and null for ConcurrencyTag and DataProvider. Reset
 * restores all four before the base reset. The batch events attach to the implementation lazily
 * and raise its events again with this wrapper as sender.
 */
using System;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource
{
	public class VirtualDataSource : BaseDataSource
	{
		/// <summary>
		/// Handlers added by callers. The implementation is subscribed to only while this is
		/// non-null.
		/// </summary>
		private Implementation.DataSourceBatchCompletedEventHandler _batchCompleted;

		public VirtualDataSource()
			: this(new Implementation.VirtualDataSource())
		{
		}

		internal VirtualDataSource( Implementation.VirtualDataSource impl)
			: base(impl)
		{
		}

		#region ActualDataProvider


		public IDataSourceVirtualDataProvider ActualDataProvider
		{
			get { return  Implementation.ActualDataProvider; }
	   }

	#endregion //ActualDataProvider

		#region ActualPageSize

		/// <summary>
		/// Read-only. A FlatDataProvider uses it as the width of the first window it requests from
		/// a virtual target.
		/// </summary>
		public int ActualPageSize
		{
			get { return Implementation.ActualPageSize; }
		}

		#endregion //ActualPageSize

		#region ConcurrencyTag
public string  ConcurrencyTag
		{
			get { return  Implementation.ConcurrencyTag; }
	set { Implementation.ConcurrencyTag = (string )value; }
	}

		/// <summary>
		/// Returns true if the DataSource.ConcurrencyTag should be serialized
		/// </summary>
		protected bool ShouldSerializeConcurrencyTag()
		{
			return this.ConcurrencyTag != null;
		}
		
		/// <summary>
		/// Resets the DataSource.ConcurrencyTag to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetConcurrencyTag()
		{
			this.ConcurrencyTag = null;
		}
		#endregion //ConcurrencyTag

		#region DataProvider
public IDataSourceVirtualDataProvider  DataProvider
		{
			get { return  Implementation.DataProvider; }
	set { Implementation.DataProvider = (IDataSourceVirtualDataProvider )value; }
	}

		/// <summary>
		/// Returns true if the DataSource.DataProvider should be serialized
		/// </summary>
		protected bool ShouldSerializeDataProvider()
		{
			return this.DataProvider != null;
		}
		
		/// <summary>
		/// Resets the DataSource.DataProvider to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataProvider()
		{
			this.DataProvider = null;
		}
		#endregion //DataProvider

		internal new Implementation.VirtualDataSource Implementation
		{
			get
			{
				return (Implementation.VirtualDataSource)this._implementation;
			}
		}
		#region MaxCachedPages
public int  MaxCachedPages
		{
			get { return  Implementation.MaxCachedPages; }
	set { Implementation.MaxCachedPages = (int )value; }
	}

		/// <summary>
		/// Returns true if the DataSource.MaxCachedPages should be serialized
		/// </summary>
		protected bool ShouldSerializeMaxCachedPages()
		{
			return !this.MaxCachedPages.Equals(200);
		}
		
		/// <summary>
		/// Resets the DataSource.MaxCachedPages to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaxCachedPages()
		{
			this.MaxCachedPages = 200;
		}
		#endregion //MaxCachedPages

		#region PageSizeRequested
public int  PageSizeRequested
		{
			get { return  Implementation.PageSizeRequested; }
	set { Implementation.PageSizeRequested = (int )value; }
	}

		/// <summary>
		/// Returns true if the DataSource.PageSizeRequested should be serialized
		/// </summary>
		protected bool ShouldSerializePageSizeRequested()
		{
			return !this.PageSizeRequested.Equals(50);
		}
		
		/// <summary>
		/// Resets the DataSource.PageSizeRequested to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPageSizeRequested()
		{
			this.PageSizeRequested = 50;
		}
		#endregion //PageSizeRequested

		public int GetUnrealizedCount()
		{
			return this.Implementation.GetUnrealizedCount();
		}

		/// <summary>
		/// Each reset goes through the public setters, so the implementation receives the defaults
		/// before base.Reset runs.
		/// </summary>
		public override void Reset()
		{
			this.ResetConcurrencyTag();
			this.ResetDataProvider();
			this.ResetMaxCachedPages();
			this.ResetPageSizeRequested();
			base.Reset();
		}

		public int[] TransformPage(int viewPageIndex)
		{
			return this.Implementation.TransformPage(viewPageIndex);
		}

		#region BatchCompleted Event
		/// <summary>
		/// Adapts the implementation's event: the implementation's sender is dropped, and
		/// OnBatchCompleted raises the event with this wrapper as sender.
		/// </summary>
		private void OnBatchCompleted(object sender, DataSourceBatchCompletedEventArgs e)
		{
			this.OnBatchCompleted(e);
		}

		protected virtual void OnBatchCompleted(DataSourceBatchCompletedEventArgs e)
		{
			// The handler is copied to a local first, so a handler removed on another thread
			// between the check and the call cannot lead to a call on null.
			DataSourceBatchCompletedEventHandler h = this._batchCompleted;
			if (h != null)
				h(this, e);
		}
		public event DataSourceBatchCompletedEventHandler BatchCompleted
		{
			add
			{
				// Attaches to the implementation only when the first handler arrives, null before
				// and non-null after. Adding three handlers still attaches a single forwarding
				// handler.
				DataSourceBatchCompletedEventHandler oldHandler = _batchCompleted;
				this._batchCompleted += value;
				if (this._batchCompleted != null && oldHandler == null)
					this.Implementation.BatchCompleted += new DataSourceBatchCompletedEventHandler(this.OnBatchCompleted);
			}
			remove
			{
				DataSourceBatchCompletedEventHandler oldHandler = _batchCompleted;
				this._batchCompleted -= value;
				// Detaches when the last handler leaves. A new delegate for the same method and
				// target compares equal, so it removes the one added earlier. Removing a handler
				// that was never added leaves both values null and changes nothing.
				if (this._batchCompleted == null && oldHandler != null)
					this.Implementation.BatchCompleted -= new DataSourceBatchCompletedEventHandler(this.OnBatchCompleted);
			}
		}
		#endregion //BatchCompleted Event

		#region BatchStarted Event
		/// <summary>
		/// Uses the same lazy pattern as BatchCompleted, kept separate so each event attaches to
		/// the implementation only while it has handlers.
		/// </summary>
		private Implementation.DataSourceBatchStartedEventHandler _batchStarted;

		private void OnBatchStarted(object sender, DataSourceBatchStartedEventArgs e)
		{
			this.OnBatchStarted(e);
		}

		protected virtual void OnBatchStarted(DataSourceBatchStartedEventArgs e)
		{
			DataSourceBatchStartedEventHandler h = this._batchStarted;
			if (h != null)
				h(this, e);
		}
		public event DataSourceBatchStartedEventHandler BatchStarted
		{
			add
			{
				DataSourceBatchStartedEventHandler oldHandler = _batchStarted;
				this._batchStarted += value;
				if (this._batchStarted != null && oldHandler == null)
					this.Implementation.BatchStarted += new DataSourceBatchStartedEventHandler(this.OnBatchStarted);
			}
			remove
			{
				DataSourceBatchStartedEventHandler oldHandler = _batchStarted;
				this._batchStarted -= value;
				if (this._batchStarted == null && oldHandler != null)
					this.Implementation.BatchStarted -= new DataSourceBatchStartedEventHandler(this.OnBatchStarted);
			}
		}
		#endregion //BatchStarted Event
	}
}
