using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class that registers type description metadata for the local data source type.
	/// </summary>
    [DontObfuscate]
    public class LocalDataSourceDescriptionModule
	{
		#region Public Methods

		#region Register

		/// <summary>
		/// Register type descriptions for the local data source and filter expression types.
		/// </summary>
		/// <param name="context">The current type description context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Registers the data source first, then each filter expression type it can hold.
			LocalDataSourceDescriptionMetadata.Register(context);

			LiteralFilterExpressionDescriptionMetadata.Register(context);
			PropertyReferenceFilterExpressionDescriptionMetadata.Register(context);
			OperationFilterExpressionDescriptionMetadata.Register(context);
			FunctionFilterExpressionDescriptionMetadata.Register(context);
		}
		#endregion // Register

		#endregion // Public Methods
	}
}
