using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    #region ChaikinOscillatorIndicatorDescriptionModule
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChaikinOscillatorIndicatorDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontObfuscate]
    public class ChaikinOscillatorIndicatorDescriptionModule
    {
        /// <summary>
        /// Entry point for this module. All the work is delegated to the metadata class, which
        /// guards against registering twice in the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChaikinOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
    #endregion //ChaikinOscillatorIndicatorDescriptionModule
}
