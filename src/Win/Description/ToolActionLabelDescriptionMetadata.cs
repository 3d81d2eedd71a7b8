/*
 * Registers the label description with metadata identical to the base tool action entries, since
 * FillMetadata adds nothing after copying them.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionLabelDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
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
			ToolActionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Fills the static dictionary on first use and records it in the context before the
			// constructor is registered.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionLabel", () => new ToolActionLabelDescription());
			context.Register("ToolActionLabel", _metadata);
		}
	}
}
