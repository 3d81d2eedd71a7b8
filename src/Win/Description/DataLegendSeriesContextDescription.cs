/*
 * Description subclass holding one string, SeriesGroup, whose setter stores the value and then
 * calls MarkDirty; Type returns the fixed name DataLegendSeriesContext, the same name its metadata
 * class registers.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class DataLegendSeriesContextDescription : Description
	{
		private string _seriesGroup;

		public virtual string Type
		{
			get { return "DataLegendSeriesContext"; }
		}

		[ClientName("seriesGroup")]
		public string SeriesGroup
		{
			get
			{
				return this._seriesGroup;
			}

			set
			{
				this._seriesGroup = value;
				this.MarkDirty("SeriesGroup");
			}
		} // SeriesGroup
    }
}
