/*
 * Pairs one chart point with a float value; SaveItf writes the point as two doubles and the value
 * as a four-byte single, and LoadItf reads them back in that order.
 */
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	[DontObfuscate]
	[WidgetModule("GeographicMap")]
	[WFWidget]
	internal class TriangulationSourcePointRecord : IWidgetInternalObject
	{
		#region ExternalObject

		internal Infragistics.Win.DataVisualization.TriangulationSourcePointRecord ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.TriangulationSourcePointRecord CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TriangulationSourcePointRecord(this);
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		#endregion //ExternalObject
		
		public Portable.Point Point { get; set; }
		public float Value { get; set; }
	}
}
