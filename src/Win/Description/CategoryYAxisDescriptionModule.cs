/*
 * Provides the Register entry point for the category Y axis, handing the context to
 * CategoryYAxisDescriptionMetadata.Register, which adds its constructor and metadata.
 */
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryYAxisDescriptionModule
    /// <summary>
    /// Wrapper class for description constructors
    /// </summary>
    [DontObfuscate]
    public class CategoryYAxisDescriptionModule
    {
        #region Methods

		public static void Register(TypeDescriptionContext context)
		{
			CategoryYAxisDescriptionMetadata.Register(context);
		}

        #endregion
    }
    #endregion // CategoryYAxisDescriptionModule
}
