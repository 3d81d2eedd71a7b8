using Infragistics.Win;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description {
    // NOTE: This class is marked [DontObfuscate] to ensure that all Description types not used
    // during the initial build have their constructors bound to ClientRuntime.TypeNameForRuntimeId.
    
    /// <summary>
    /// A convenient class for holding all the leaf components in the DataGridPager module.  
    /// This allows all our components to be obfuscated into one file and added to be referenced
    /// as one using statement in the ClientSymbols file.
    /// </summary>
    [DontObfuscate]
    public class DataGridPagerDescriptionModule {

        /// <summary>
        /// A convenient class for the 'Register' method to include all the leaf meta descriptions used 
        /// by the DataGridPagerDescription.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context) {
            // Button is registered before the pager so its types exist when the pager is
            // described.
            ButtonDescriptionModule.Register(context);
            DataGridPagerDescriptionMetadata.Register(context);
        }
    }	
}
