/*
 * Provides the Register entry point for the category X axis, handing the context to
 * CategoryXAxisDescriptionMetadata.Register, which adds its constructor and metadata.
 */
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryXAxisDescriptionModule
    /// <summary>
    /// Wrapper class for description constructors
    /// </summary>
    [DontObfuscate]
    public class CategoryXAxisDescriptionModule
    {
        #region Methods

		public static void Register(TypeDescriptionContext context)
		{
			CategoryXAxisDescriptionMetadata.Register(context);
		}

        #endregion
    }
    #endregion // CategoryXAxisDescriptionModule
}
