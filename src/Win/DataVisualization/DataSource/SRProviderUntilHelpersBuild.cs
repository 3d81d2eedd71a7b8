namespace Infragistics
{
	// Temporary. SRProvider is declared in src/Helpers_Partial.cs, which stays out of the build until
	// the Platform type it calls (issue 3) exists. This copy holds only the two strings the data sources
	// use; delete this file as soon as Helpers_Partial.cs is in the build.
	internal class SRProvider
	{
		public string Object_Sealed
		{
			get
			{
				return Win.DataVisualization.SR.GetString("Object_Sealed");
			}
		}

		public string RangeModificationsNotSupported
		{
			get
			{
				return Win.DataVisualization.SR.GetString("RangeModificationsNotSupported");
			}
		}
	}
}
