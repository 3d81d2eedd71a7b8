/*
 * Registers the icon menu info description with metadata copied from the icon button info fill, so
 * it lists the shared info entries plus TooltipDelay and IsMenuOpenOnStart.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionIconMenuInfoDescriptionMetadata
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
			ToolActionIconButtonInfoDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Metadata is ensured before the constructor and map are registered, so _metadata is
		/// non-null when passed to Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconMenuInfo", () => new ToolActionIconMenuInfoDescription());
			context.Register("ToolActionIconMenuInfo", _metadata);
		}
	}
}
