/*
 * Registers the group header description with a TypeDescriptionContext. It supplies a constructor
 * for new instances and a name-to-type map holding the base tool action entries plus two color
 * entries.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionGroupHeaderDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built once per process and reused for every context, so later
			// calls skip the fill.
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
			metadata["ActualBackIconColor"] = "Brush";
			metadata["BackIconColor"] = "Brush";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionGroupHeader", () => new ToolActionGroupHeaderDescription());
			context.Register("ToolActionGroupHeader", _metadata);
		}
	}
}
