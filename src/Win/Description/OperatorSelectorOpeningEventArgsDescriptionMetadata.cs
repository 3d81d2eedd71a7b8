/*
 * Registers OperatorSelectorOpeningEventArgs with a constructor that returns a new description
 * each time and with a property map left empty by FillMetadata.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class OperatorSelectorOpeningEventArgsDescriptionMetadata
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
			// Must come before both registrations below, since _metadata stays null until
			// EnsureMetadata creates it on the first call.
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OperatorSelectorOpeningEventArgs", ()=>
				{
					return new OperatorSelectorOpeningEventArgsDescription();
				});
			context.Register("OperatorSelectorOpeningEventArgs", _metadata);
		}
	}
}
