/*
 * Registers the icon button info description. Its metadata is the shared tool action info entries
 * plus TooltipDelay as an int and IsMenuOpenOnStart as a Boolean.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionIconButtonInfoDescriptionMetadata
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
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
			// These keys are the same strings the setters pass to MarkDirty, and the icon menu
			// info metadata reuses this fill unchanged.
			metadata["TooltipDelay"] = "Number:int";
			metadata["IsMenuOpenOnStart"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconButtonInfo", () => new ToolActionIconButtonInfoDescription());
			context.Register("ToolActionIconButtonInfo", _metadata);
		}
	}
}
