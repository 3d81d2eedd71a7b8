using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region Stacked100ColumnSeriesDescriptionMetadata
	public class Stacked100ColumnSeriesDescriptionMetadata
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
                _metadata = new Dictionary<string,string>();
                FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
		}
		#endregion // EnsureMetadata

		// -:FillMetadata auto generated region starts here -- do not edit below this line-: //
		#region FillMetadata
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            StackedColumnSeriesDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata
		// -:FillMetadata auto generated region ends here -- do not edit above this line-: //

		#endregion // Static Methods

		#region Register Method
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Stacked100ColumnSeries", () =>
            {
				return new Stacked100ColumnSeriesDescription();
            });

            context.Register("Stacked100ColumnSeries", _metadata);
		}
		#endregion // Register Method
    }

	#endregion // Stacked100ColumnSeriesDescriptionMetadata
}
