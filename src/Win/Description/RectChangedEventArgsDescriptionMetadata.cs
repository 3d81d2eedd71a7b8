/*
 * Builds serialization metadata for RectChangedEventArgsDescription, whose two properties hold
 * RectDescription objects. It registers the metadata with a factory under "RectChangedEventArgs".
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
    /// Generates metadata for serialization of the class.
	/// </summary>
    public class RectChangedEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            // Both entries use the Rect descriptor, matching the RectDescription type of OldRect
            // and NewRect. No base FillMetadata runs because the description derives directly from
            // Description.
            metadata["OldRect"] = "Rect";
            metadata["NewRect"] = "Rect";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            RectChangedEventArgsDescriptionMetadata.EnsureMetadata(context);
                context.RegisterDescriptionConstructor("RectChangedEventArgs", () =>
				{
                    return new RectChangedEventArgsDescription();
				});

			context.Register("RectChangedEventArgs", _metadata);

		}
	}
}
