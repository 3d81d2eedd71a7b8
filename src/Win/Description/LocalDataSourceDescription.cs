/*
 * Describes a local data source by a fixed type name and a data source reference; every
 * DataSourceRef set marks that property dirty, even when the value is unchanged.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class LocalDataSourceDescription : BaseDataSourceDescription
	{
		private string _dataSourceRef;

		public override string Type { get { return "LocalDataSource"; } }

		public LocalDataSourceDescription()
		{
		}

		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get { return _dataSourceRef; }
			set
			{
				_dataSourceRef = value;
				MarkDirty("DataSourceRef");
			}
		}
	}
}
