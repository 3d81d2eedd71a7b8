using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterSeriesDescription"/> object.
	/// </summary>
	public class ScatterSeriesDescriptionMetadata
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
			// All keys come from the scatter base, so the registered dictionary matches the base's
			// contents under a different type name.
			ScatterBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers the <see cref="ScatterSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterSeries", delegate { return new ScatterSeriesDescription(); });
			context.Register("ScatterSeries", _metadata);
		}
	}
}
