/*
 * Registers the scatter area, contour, polygon and polyline series. It then calls the shape core
 * module, which adds numeric X and Y axes and the chart core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartShapeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScatterAreaSeriesDescriptionModule.Register(context);
            ScatterContourSeriesDescriptionModule.Register(context);
            ScatterPolygonSeriesDescriptionModule.Register(context);
            ScatterPolylineSeriesDescriptionModule.Register(context);
            DataChartShapeCoreDescriptionModule.Register(context);
        }
    }
}
