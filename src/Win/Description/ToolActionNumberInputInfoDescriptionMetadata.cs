/*
 * Registers the number input info description, copying the base info entries and adding Value as a
 * double number.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionNumberInputInfoDescriptionMetadata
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
			// Same key and kind as the non-info number input metadata, but stored in a separate
			// dictionary alongside the info base entries.
			metadata["Value"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionNumberInputInfo", () => new ToolActionNumberInputInfoDescription());
			context.Register("ToolActionNumberInputInfo", _metadata);
		}
	}
}
