using System.Collections.Generic;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using System.Collections;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Public wrapper over the in-memory engine; every property reads and writes straight through
	/// to Implementation, so this class holds no state of its own.
	/// </summary>
	public class LocalDataSource : BaseDataSource, IExternalLocalDataSource
	{
		/// <inheritdoc />
		public IDataSourceLocalDataProvider ResolveDataProvider()
		{
			return new DataSourceLocalDataProvider();
		}


		/// <inheritdoc />
		public override IDataSource Clone()
		{
			// The engine clone is wrapped in a new public wrapper, and that constructor re-links
			// the back-reference, so the clone never points at this instance.
			return new LocalDataSource((Implementation.LocalDataSource)(object)Implementation.Clone());
		}


		public LocalDataSource()
			: this(new Implementation.LocalDataSource())
		{

		}

		/// <summary>
		/// Both constructors end here, so every wrapper registers itself on its engine as
		/// ExternalLocalDataSource.
		/// </summary>
		internal LocalDataSource( Implementation.LocalDataSource impl)
			: base(impl)
		{
			OnCreateImplementation();
		}

		#region ActualDataProvider


		public IDataSourceLocalDataProvider ActualDataProvider
		{
			get { return  Implementation.ActualDataProvider; }
	   }

	#endregion //ActualDataProvider

		#region DataProvider
public IDataSourceLocalDataProvider  DataProvider
		{
			get { return  Implementation.DataProvider; }
	set { Implementation.DataProvider = (IDataSourceLocalDataProvider )value; }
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

		/// <summary>
		/// Hides the base member to give a typed view of the same _implementation field; the cast
		/// always succeeds because the constructors accept only a local engine.
		/// </summary>
		internal new Implementation.LocalDataSource Implementation
		{
			get
			{
				return (Implementation.LocalDataSource)this._implementation;
			}
		}


		#region ItemsSource
		
// Support ND_Binding via a TS member name
[TSWidgetMemberName("dataSource")]

// Support JSON API serialization by serializing items sources by reference
//          IMPORTANT: This must be done for EVERY widget option that is an IList
[JsonAPITreatAsRef()]
public IEnumerable  ItemsSource
		{
			get { return  Implementation.ItemsSource; }
	set { Implementation.ItemsSource = (IEnumerable )value; }
	}

		/// <summary>
		/// Returns true if the DataSource.ItemsSource should be serialized
		/// </summary>
		protected bool ShouldSerializeItemsSource()
		{
			return this.ItemsSource != null;
		}
		
		/// <summary>
		/// Resets the DataSource.ItemsSource to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemsSource()
		{
			this.ItemsSource = null;
		}
		#endregion //ItemsSource
		
		private void OnCreateImplementation()
		{
			this.Implementation.ExternalLocalDataSource = this;
		}

		/// <summary>
		/// Clears the local-only settings first, then lets the base reset the rest.
		/// </summary>
		public override void Reset()
		{
			this.ResetDataProvider();
			this.ResetItemsSource();
			base.Reset();
		}
	}
}
