/*
 * Registers the date-time category axis, the time axis break, interval and label format, the time
 * X axis and the ordinal time X axis. The chart core is registered last, all against one context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartExtendedAxesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionModule.Register(context);
            TimeAxisBreakDescriptionModule.Register(context);
            TimeAxisIntervalDescriptionModule.Register(context);
            TimeAxisLabelFormatDescriptionModule.Register(context);
            TimeXAxisDescriptionModule.Register(context);
            OrdinalTimeXAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
