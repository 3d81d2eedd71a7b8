/*
 * Registers the group header info description. Its metadata is exactly the shared tool action info
 * entries, since FillMetadata adds nothing of its own.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionGroupHeaderInfoDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already holds this dictionary returns early, so repeated Register
			// calls do not mark it twice.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionGroupHeaderInfo", () => new ToolActionGroupHeaderInfoDescription());
			context.Register("ToolActionGroupHeaderInfo", _metadata);
		}
	}
}
