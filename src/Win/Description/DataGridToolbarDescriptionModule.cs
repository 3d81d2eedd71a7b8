using Infragistics.Win;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description {
    // NOTE: This class is marked [DontObfuscate] to ensure that all Description types not used
    // during the initial build have their constructors bound to ClientRuntime.TypeNameForRuntimeId.
    
    /// <summary>
    /// A convenient class for holding all the leaf components in the DataGridToolbar module.  
    /// This allows all our components to be obfuscated into one file and added to be referenced
    /// as one using statement in the ClientSymbols file.
    /// </summary>
    [DontObfuscate]
    public class DataGridToolbarDescriptionModule {

        /// <summary>
        /// A convenient class for the 'Register' method to include all the leaf meta descriptions used 
        /// by the DataGridToolbarDescription.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context) {
            // The dependencies (column chooser, pinning, button and icon) are registered before
            // the toolbar metadata itself.
            ColumnChooserDescriptionModule.Register(context);
            ColumnPinningDescriptionModule.Register(context);
            // Also registered by the pager module; a repeat is absorbed by the per-context seen
            // check.
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);
            DataGridToolbarDescriptionMetadata.Register(context);
        }
    }	
}
