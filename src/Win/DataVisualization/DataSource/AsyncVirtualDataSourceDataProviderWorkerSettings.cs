namespace Infragistics.Win.DataVisualization.DataSource
{
	#region Using directives

	using Infragistics.Portable;
	using Infragistics.Portable.Runtime;


	#endregion




	/// <summary>
	/// Custom settings on the provider specific to this available only to you as an implementer
	/// of a data source and no one else.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class AsyncVirtualDataSourceDataProviderWorkerSettings
	{
		/// <summary>
		/// Settings a worker reads for paging. No range is checked here, so callers must supply the
		/// page size and timeout they want.
		/// </summary>
		public int PageSizeRequested
		{
			get;
			set;
		}

		public int TimeoutMilliseconds
		{
			get;
			set;
		}

		public DataSourcePageLoadedCallback PageLoaded
		{
			get;
			set;
		}
		public DataSourceBatchCompletedCallback BatchCompleted
		{
			get;
			set;
		}

		public IDataSourceExecutionContext ExecutionContext
		{
			get;
			set;
		}
	}
}
