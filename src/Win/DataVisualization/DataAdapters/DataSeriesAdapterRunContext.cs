using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;
using System.Collections;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.DataAdapters.Implementation;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
	/// <summary>
	/// Provides access to various objects and intermediate processing results during a single run of the DataSeriesAdapter.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class DataSeriesAdapterRunContext
	{
		/// <summary>
		/// State for one adapter run. The three stacks are pushed and popped in pairs by rules
		/// while they descend into sub-data, and they must be kept balanced.
		/// </summary>
		Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesCollection _dataSeries;
		Stack<IDataSourceLocalDataProvider> _dataSources;
		Stack<string> _paths;
		Stack<string> _parentTitles;
		string[] _includedProperties;
		string[] _excludedProeprties;
		/// <summary>
		/// Null means no restriction: HasValidType then accepts every series.
		/// </summary>
		HashSet<DataSeriesType> _supportedSeriesMap;

		Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter Owner
		{
			get;
			set;
		}

		
		/// <summary>
		/// Provides access to an analyzer which may be used to analyze a data object.
		/// </summary>
		public DataSeriesDataProviderAnalyzer Analyzer
		{
			get;
			set;
		}

        internal DataSeriesAdapterRunContext(object owner)
        {
			// The owner must be a DataSeriesAdapter; any other object throws InvalidCastException
			// here.
			Owner = (Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesAdapter)owner;
			Analyzer = new DataSeriesDataProviderAnalyzer(this);
			Analyzer.IncludedProperties = Owner.IncludedProperties;
			Analyzer.ExcludedProperties = Owner.ExcludedProperties;
			_dataSeries = new Infragistics.Controls.Charts.DataAdapters.Implementation.DataSeriesCollection();
			_dataSources = new Stack<IDataSourceLocalDataProvider>();
			_paths = new Stack<string>();
			_parentTitles = new Stack<string>();
			// These arrays are captured when the context is created, so later changes on the owner
			// do not affect this run.
			_includedProperties = Owner.IncludedProperties;
			_excludedProeprties = Owner.ExcludedProperties;
			_supportedSeriesMap = null;
			// Duplicate entries in SupportedSeriesTypes collapse into one set member.
			if(Owner.SupportedSeriesTypes != null)
			{
				_supportedSeriesMap = new HashSet<DataSeriesType>();
				for (int i = 0; i < Owner.SupportedSeriesTypes.Length; i++)
				{
					_supportedSeriesMap.Add(Owner.SupportedSeriesTypes[i]);
				}
			}
        }

		/// <summary>
		/// Gets a data provider for sub data.  The current data provider and path context sets are pushed up onto a stack.  Call PopSubProvider to return to the original context.
		/// </summary>
		/// <param name="itemsSource">An object representing the data.  The object may be an IDataSource, IEnumerable, ILocalData or ISupportsLocalData.</param>
		/// <param name="path">A string containing the path to the data provider, separated by periods.</param>
		/// <returns>A data provider.</returns>
		public IDataSourceLocalDataProvider GetSubProvider(object itemsSource, string path)
		{
			// Provider and path are pushed together; PopSubProvider pops both, so every call must
			// be paired with one PopSubProvider.
			IDataSourceLocalDataProvider provider = this.Owner.GetProvider(itemsSource, false);
			this.PushDataSource(provider);
			this.PushPath(path);

			return provider;
		}

		/// <summary>
		/// Pops the sub provider and the current path.
		/// </summary>
		public void PopSubProvider()
		{
			this.PopDataSource();
			this.PopPath();
		}

		internal string Localize(string localizationId, string defaultString)
		{
			return this.Owner.Localize(localizationId, defaultString);
		}

		/// <summary>
		/// Recursively runs the rule group.  Useful for overriding the RunRecursive method on DataSeriesRuleGroup.
		/// </summary>
		/// <param name="subDataSource">A data source to run the rule group on.</param>
		/// <param name="subPath">The path to the data to be analyzed.</param>
		public void RecurseRules(object subDataSource, string subPath, bool listenForSubPathChanges)
		{
			this.Owner.RecurseRules(this, subDataSource, subPath, listenForSubPathChanges);
		}

		/// <summary>
		/// Gets the included properties for analysis.  UI elements should implement these and set the value inside the RunInitializing method of DataSeriesAdapter.
		/// </summary>
		public string[] IncludedProperties
		{
			get
			{
				return _includedProperties;
			}
		}

		/// <summary>
		/// Gets the excluded properties for analysis.  UI elements should implement these and set the value inside the RunInitializing method of DataSeriesAdapter.
		/// </summary>
		public string[] ExcludedProperties
		{
			get
			{
				return _excludedProeprties;
			}
		}

		/// <summary>
		/// Gets the data source which was most recently pushed using PushDataSource
		/// </summary>
		/// <returns></returns>
		public IDataSourceLocalDataProvider GetCurrentDataSource()
		{
			// Throws InvalidOperationException when no data source has been pushed.
			return _dataSources.Peek();
		}

		/// <summary>
		/// Pushes an IDataSourceLocalDataProvider onto the data source stack.
		/// </summary>
		/// <param name="dataSource"></param>
		public void PushDataSource(IDataSourceLocalDataProvider dataSource)
		{
			_dataSources.Push(dataSource);
		}

		/// <summary>
		/// Determines if a DataSeries is valid compared to the SupportedSeriesTypes on the DataSeriesAdapter being run.
		/// </summary>
		/// <param name="dataSeries"></param>
		/// <returns>Returns true if the type is valid and false if it is not.</returns>
		public bool HasValidType(DataSeries dataSeries)
		{
			if (_supportedSeriesMap == null)
				return true;

			if (_supportedSeriesMap.Contains(dataSeries.SuggestedSeries))
				return true;

			return false;
		}

		/// <summary>
		/// Pops an IDataSourceLocalDataProvider off of the data source stack.
		/// </summary>
		/// <returns>The popped IDataSourceLocalDataProvider.</returns>
		public object PopDataSource()
		{
			return _dataSources.Pop();
		}

		/// <summary>
		/// Gets the most recent path segment pushed to the stack using PushPath.
		/// </summary>
		/// <returns>A data path segment.</returns>
		public string GetCurrentPathSegment()
		{
			return _paths.Peek();
		}

		/// <summary>
		/// Concatenates the path segments to create a full path of all of the segments in the stack.
		/// </summary>
		/// <returns>The full path to data.</returns>
		public string GetCurrentPath()
		{
			string retVal = "";
            bool first = true;
			// Stack enumeration runs from the most recent push to the oldest, so it is reversed here;
			// pushing "a" then "b" gives "a.b". An empty stack gives "".
			foreach (string path in _paths.Reverse())
			{
                if(first)
                {
                    first = false;
                }
                else
                {
				    retVal += ".";
                }
				retVal += path;
			}

			return retVal;
		}

		/// <summary>
		/// Gets the title of the most recent parent series title.
		/// </summary>
		/// <returns>The title of the most recent parent series title.</returns>
		public string GetParentTitle()
		{
			// Unlike the other Peek calls, an empty title stack yields null instead of throwing.
			if (_parentTitles.Count == 0) return null;
			return _parentTitles.Peek();
		}

		/// <summary>
		/// Pushes a path segment onto the path stack.
		/// </summary>
		/// <param name="path">A path segment.</param>
		public void PushPath(string path)
		{
			_paths.Push(path);
		}

		/// <summary>
		/// Pops the latest path segment off of the stack.
		/// </summary>
		/// <returns></returns>
		public object PopPath()
		{
			return _paths.Pop();
		}

		/// <summary>
		/// Pushes the title of the latest parent to the parent titles stack.
		/// </summary>
		/// <param name="parentTitle"></param>
		public void PushParentTitle(string parentTitle)
		{
			_parentTitles.Push(parentTitle);
		}

		/// <summary>
		/// Pops the title off of the parent titles stack.
		/// </summary>
		/// <returns></returns>
		public object PopParentTitle()
		{
			return _parentTitles.Pop();
		}

		private void PopulateDataSeries(DataSeries dataSeries, IDataSeriesAdapterRule rule)
		{
			// Priority -1 means unset and is replaced by the rule's priority; any other value the
			// series already has is kept.
			if (dataSeries.Priority == -1)
				dataSeries.Priority = rule.Priority;
			if (dataSeries.DataPath == null)
				dataSeries.DataPath = GetCurrentPath();
			// Requires a current data source when Data is null; otherwise GetCurrentDataSource
			// throws on an empty stack.
			if (dataSeries.Data == null)
				dataSeries.Data = this.GetCurrentDataSource().ItemsSource;
		}

		/// <summary>
		/// Adds a DataSeries to the list of DataSeries objects to return at the end of a run.
		/// </summary>
		/// <param name="dataSeries">A DataSeries instance.</param>
		public void AddDataSeries(DataSeries dataSeries, IDataSeriesAdapterRule rule)
		{
			// Defaults are filled from the current context before the add, so they reflect the
			// path and source at the time of adding.
			PopulateDataSeries(dataSeries, rule);
			_dataSeries.Add(dataSeries);
		}

		/// <summary>
		/// Removes a DataSeries from the list of DataSeries objects to return at the end of a run.
		/// </summary>
		/// <param name="dataSeries"></param>
		public void RemoveDataSeries(DataSeries dataSeries)
		{
			_dataSeries.Remove(dataSeries);
		}

		/// <summary>
		/// Inserts a DataSeries in the list of DataSeries objects to return at the end of a run.
		/// </summary>
		/// <param name="index">The position in the list where the DataSeries is to be inserted.</param>
		/// <param name="dataSeries">A DataSeries instance.</param>
		public void InsertDataSeries(int index, DataSeries dataSeries, IDataSeriesAdapterRule rule)
		{
			PopulateDataSeries(dataSeries, rule);
			_dataSeries.Insert(index, dataSeries);
		}

		/// <summary>
		/// Clears the DataSeries list.
		/// </summary>
		public void ClearDataSeries()
		{
			_dataSeries.Clear();
		}

		/// <summary>
		/// Gets the current number of DataSeries objects in the list to return at the end of the run.
		/// </summary>
		/// <returns>The number of DataSeries objects in the list.</returns>
		public int GetDataSeriesCount()
		{
			return _dataSeries.Count;
		}

		/// <summary>
		/// Gets a DataSeries object from the DataSeries list at a specific index.
		/// </summary>
		/// <param name="index">The index containing the desired DataSeries object.</param>
		/// <returns>The DataSeries object at the index.</returns>
		public DataSeries GetDataSeriesAt(int index)
		{
			return _dataSeries[index];
		}
	}
}
