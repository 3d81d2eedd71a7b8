using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{

	/// <summary>
	/// Static class containing <see cref="LineSeriesDescription"/> and <see cref="LineSeriesDescriptionMetadata"/> registration logic.
	/// </summary>
	[DontObfuscate]
	public class LineSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the <see cref="LineSeriesDescription"/> type information in the specified context.
		/// </summary>
		/// <param name="context">The context captures information necessary to serialize description as JSON string.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The line series metadata includes the inherited anchored category entries plus
			// UnknownValuePlotting, limited to LinearInterpolate or DontPlot.
			LineSeriesDescriptionMetadata.Register( context );
		}
	}

}
