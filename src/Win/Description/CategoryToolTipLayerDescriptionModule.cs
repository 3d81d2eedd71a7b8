/*
 * Exposes a single Register entry point that hands the context to
 * CategoryToolTipLayerDescriptionMetadata.Register, which adds the tool tip layer's constructor
 * and property metadata.
 */
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryToolTipLayerDescriptionModule
    /// <summary>
    /// Wrapper class for description constructors
    /// </summary>
    [DontObfuscate]
    public class CategoryToolTipLayerDescriptionModule
    {
        #region Methods

        public static void Register(TypeDescriptionContext context)
        {
            CategoryToolTipLayerDescriptionMetadata.Register(context);
        }

        #endregion
    }
    #endregion // CategoryToolTipLayerDescriptionModule
}
