using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region StackedBarSeriesDescriptionMetadata
	public class StackedBarSeriesDescriptionMetadata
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
            VerticalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}
		#endregion // FillMetadata
		// -:FillMetadata auto generated region ends here -- do not edit above this line-: //

		#endregion // Static Methods

		#region Register Method
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("StackedBarSeries", () =>
            {
				return new StackedBarSeriesDescription();
            });

            context.Register("StackedBarSeries", _metadata);
		}
		#endregion // Register Method
    }

	#endregion // StackedBarSeriesDescriptionMetadata
}
