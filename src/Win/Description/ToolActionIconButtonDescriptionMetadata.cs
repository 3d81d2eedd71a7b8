/*
 * Registers the icon button description and its metadata, which copies the base tool action
 * entries and adds TooltipDelay as an int number.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionIconButtonDescriptionMetadata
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
			// Base entries go in first, so a key added after them replaces any base entry of the
			// same name.
			ToolActionDescriptionMetadata.FillMetadata(metadata);
			metadata["TooltipDelay"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconButton", () => new ToolActionIconButtonDescription());
			context.Register("ToolActionIconButton", _metadata);
		}
	}
}
