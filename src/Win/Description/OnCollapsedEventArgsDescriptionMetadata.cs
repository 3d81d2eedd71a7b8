/*
 * Registers OnCollapsedEventArgs with a constructor that creates a fresh description on each call
 * and with a property map that FillMetadata leaves empty.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class OnCollapsedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OnCollapsedEventArgs", ()=>
				{
					return new OnCollapsedEventArgsDescription();
				});
			// Runs after EnsureMetadata so the map exists, and it is registered even when the
			// context had already seen that map.
			context.Register("OnCollapsedEventArgs", _metadata);
		}
	}
}
