using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region BarFragmentDescriptionMetadata
	/// <summary>
	/// Holds the description metadata of a bar fragment: the rounding radii of the column fragment.
	/// </summary>
	public class BarFragmentDescriptionMetadata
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
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ColumnFragmentDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata

		#endregion // Static Methods

		#region Register Method
		/// <summary>
		/// Registers the constructor and the metadata under the name "BarFragment".
		/// </summary>
		/// <param name="context">The context the type is registered to.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BarFragment", () =>
			{
				return new BarFragmentDescription();
			});

			context.Register("BarFragment", _metadata);
		}
		#endregion // Register Method
	}

	#endregion // BarFragmentDescriptionMetadata
}
