using Infragistics.Win;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description {
    // NOTE: This class is marked [DontObfuscate] to ensure that all Description types not used
    // during the initial build have their constructors bound to ClientRuntime.TypeNameForRuntimeId.
    
    /// <summary>
    /// A convenient class for holding all the leaf components in the DataGrid module.  
    /// This allows all our components to be obfuscated into one file and added to be referenced
    /// as one using statement in the ClientSymbols file.
    /// </summary>
    [DontObfuscate]
    public class DataGridDescriptionModule {

        /// <summary>
        /// A convenient class for the 'Register' method to include all the leaf meta descriptions used 
        /// by the DataGridDescriptionModule.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context) {

            // Only leaf modules are listed; each one registers its own metadata and the types it
            // depends on.
            DataGridAllColumnsDescriptionModule.Register(context);
            GridColumnOptionsDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            FilterOperandDescriptionModule.Register(context);
            ColumnGroupingDescriptionModule.Register(context);
            // The pager and the toolbar modules both register ButtonDescriptionModule, and the
            // per-context seen check keeps that second registration from repeating work.
            DataGridPagerDescriptionModule.Register(context);
            DataGridToolbarDescriptionModule.Register(context);
        }
    }	
}
