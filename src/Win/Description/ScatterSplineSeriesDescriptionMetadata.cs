using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterSplineSeriesDescription"/> object.
	/// </summary>
	public class ScatterSplineSeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ScatterBaseDescriptionMetadata.FillMetadata(metadata);
			// Stored as a double-precision number.
			metadata["Stiffness"] = "Number:double";
		}

		/// <summary>
		/// Registers the <see cref="ScatterSplineSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterSplineSeries", delegate { return new ScatterSplineSeriesDescription(); });
			context.Register("ScatterSplineSeries", _metadata);
		}
	}
}
