/*
 * Builds the resolver's metadata from the base contour value resolver entries plus one event
 * reference. It registers that metadata with a constructor under CustomContourValueResolver and
 * also registers the event args type.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CustomContourValueResolverDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				 _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			// This step runs only when the context had not yet seen the resolver's dictionary,
			// because the early return above skips it otherwise. On a repeat call the event args
			// are not registered again from here.
			Win.Description.CustomContourValueResolverEventArgsDescriptionMetadata.Register(context);


		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Win.Description.ContourValueResolverDescriptionMetadata.FillMetadata(metadata);
			metadata["GetCustomContourValuesRef"] = "EventRef::getCustomContourValues";
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomContourValueResolver", () => new Infragistics.Win.Description.CustomContourValueResolverDescription());
			context.Register("CustomContourValueResolver", _metadata);
		}
	}
}
