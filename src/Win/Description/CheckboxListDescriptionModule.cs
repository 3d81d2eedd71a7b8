/*
 * Registers a checkbox list's dependencies with the context (grid core, four column kinds,
 * checkbox and input group), then registers the list's own metadata last.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class CheckboxListDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataGridCoreDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);	
            CheckboxListDescriptionMetadata.Register(context);
        }
    }
}
