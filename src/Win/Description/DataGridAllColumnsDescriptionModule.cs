/*
 * Registers the numeric, date-time, image, template, text and combo box column modules and the
 * template content and header modules. The grid core module is registered last, all with one
 * context.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class DataGridAllColumnsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            TemplateContentDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateHeaderDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
        }
    }
}
