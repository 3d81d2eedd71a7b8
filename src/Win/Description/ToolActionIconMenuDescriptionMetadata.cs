/*
 * Registers the icon menu description under its own type name, reusing the icon button fill so its
 * metadata holds the base entries plus TooltipDelay.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionIconMenuDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Each metadata class keeps its own static dictionary, so this one is separate from
			// the icon button dictionary even though their contents are equal.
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
			ToolActionIconButtonDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconMenu", () => new ToolActionIconMenuDescription());
			context.Register("ToolActionIconMenu", _metadata);
		}
	}
}
