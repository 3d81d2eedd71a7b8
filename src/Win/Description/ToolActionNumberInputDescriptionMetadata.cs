/*
 * Registers the number input description with the base tool action entries plus Value as a double
 * number.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionNumberInputDescriptionMetadata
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
			// Number:double here pairs with the double property, while the icon button uses
			// Number:int for its int delay, so the suffix follows the C# type.
			metadata["Value"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionNumberInput", () => new ToolActionNumberInputDescription());
			context.Register("ToolActionNumberInput", _metadata);
		}
	}
}
