using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    #region ChaikinVolatilityIndicatorDescriptionModule
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChaikinVolatilityIndicatorDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontObfuscate]
    public class ChaikinVolatilityIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers the ChaikinVolatilityIndicator description together with its factory. This is
        /// repeat-safe per context through EnsureMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChaikinVolatilityIndicatorDescriptionMetadata.Register(context);
        }
    }
    #endregion //ChaikinVolatilityIndicatorDescriptionModule
}
