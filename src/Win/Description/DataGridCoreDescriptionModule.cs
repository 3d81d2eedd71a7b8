using Infragistics.Win;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description {
    // NOTE: This class is marked [DontObfuscate] to ensure that all Description types not used
    // during the initial build have their constructors bound to ClientRuntime.TypeNameForRuntimeId.
    
    /// <summary>
    /// A convenient class for holding all the leaf components in the DataGridCore module.  
    /// This allows all our components to be obfuscated into one file and added to be referenced
    /// as one using statement in the ClientSymbols file.
    /// </summary>
    [DontObfuscate]
    public class DataGridCoreDescriptionModule {

        /// <summary>
        /// A convenient class for the 'Register' method to include all the leaf meta descriptions used 
        /// by the DataGridDescriptionModule.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context) {

            // Each leaf module registers its own types and, through EnsureMetadata, the types they
            // depend on, so calling them in this order is harmless even where modules overlap.
            TextHeaderDescriptionModule.Register(context);
            SectionHeaderDescriptionModule.Register(context);
            RowSeparatorDescriptionModule.Register(context);
            HeaderSeparatorDescriptionModule.Register(context);
            ColumnResizingSeparatorDescriptionModule.Register(context);
            ColumnMovingSeparatorDescriptionModule.Register(context);
            SummaryRowRootDescriptionModule.Register(context);
            SummaryRowSectionDescriptionModule.Register(context);
            ColumnWidthDescriptionModule.Register(context);
            ColumnSortDescriptionDescriptionModule.Register(context);
            ColumnGroupDescriptionDescriptionModule.Register(context);
            ColumnSummaryDescriptionDescriptionModule.Register(context);
            PrimaryKeyValueDescriptionModule.Register(context);
            CellKeyDescriptionModule.Register(context);
            CellRangeDescriptionModule.Register(context);
            GridCellPositionDescriptionModule.Register(context);
            LocalDataSourceDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);

            // The grid itself is registered last, after every part type it can refer to is already
            // known to the context.
            DataGridDescriptionMetadata.Register(context);
        }
    }	
}
