using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region PieChartDescriptionMetadata
	/// <summary>
	/// Holds the description metadata of the pie chart: all of it comes from the pie chart base, whose event argument types are registered with it.
	/// </summary>
	public class PieChartDescriptionMetadata
	{
		#region Variables
		private static Dictionary<string, string> _metadata;
		#endregion // Variables

		#region Static Methods

		#region EnsureMetadata
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			PieChartBaseDescriptionMetadata.Register(context);
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			PieChartBaseDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata

		#endregion // Static Methods

		#region Register Method
		/// <summary>
		/// Registers the constructor and the metadata under the name "PieChart".
		/// </summary>
		/// <param name="context">The context the type is registered to.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PieChart", () =>
			{
				return new PieChartDescription();
			});

			context.Register("PieChart", _metadata);
		}
		#endregion // Register Method
	}

	#endregion // PieChartDescriptionMetadata
}
