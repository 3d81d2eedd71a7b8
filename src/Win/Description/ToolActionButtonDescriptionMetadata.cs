/*
 * Registers the ToolActionButton key with a factory for ToolActionButtonDescription and a table
 * holding exactly the ToolAction entries, since no keys are added after the base fill.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class ToolActionButtonDescriptionMetadata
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
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			//// inheriting base type
			ToolActionDescriptionMetadata.FillMetadata(metadata);
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Runs first so that the static table exists before context.Register receives it;
			// otherwise the field would still be null on the very first call.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionButton", () =>
			{
				return new ToolActionButtonDescription();
			});
			context.Register("ToolActionButton", _metadata);
		}
	}
}
