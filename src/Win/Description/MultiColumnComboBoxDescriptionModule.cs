/*
 * Registers the multi-column combo box description with a context. It first registers the input
 * group, the data grid core and the numeric, date-time, image and text column modules, then the
 * combo box metadata last.
 */
using Infragistics.Portable.Runtime;






namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class MultiColumnComboBoxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            InputGroupDescriptionModule.Register(context);


            DataGridCoreDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionMetadata.Register(context);
        }
    }
}
