/*
 * Registers the base tool action info description and holds the full list of its property types.
 * Each info subclass copies this list by calling FillMetadata first.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionInfoDescriptionMetadata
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
			// Actions holds elements of this same type, so the type registers itself, just as
			// other metadata classes register the types their properties refer to. The nested
			// Register calls EnsureMetadata again, and the recursion stops only if HasMetadata
			// then finds the dictionary that MarkSeen just recorded.
			Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ParentId"] = "String";
			metadata["CommandId"] = "String";
			metadata["CommandArgument"] = "String";
			metadata["CommandArgumentValueRef"] = "(w:CommandArgumentValue,wf:CommandArgumentValue)DataRef";
			metadata["PaddingLeft"] = "Number:double";
			metadata["PaddingRight"] = "Number:double";
			metadata["PaddingBottom"] = "Number:double";
			metadata["PaddingTop"] = "Number:double";
			metadata["Name"] = "String";
			metadata["Title"] = "String";
			metadata["Subtitle"] = "String";
			metadata["IconName"] = "String";
			metadata["IconCollectionName"] = "String";
			metadata["IconViewBoxLeft"] = "Number:double";
			metadata["IconViewBoxTop"] = "Number:double";
			metadata["IconViewBoxWidth"] = "Number:double";
			metadata["IconViewBoxHeight"] = "Number:double";
			metadata["IsDisabled"] = "Boolean";
			metadata["TextColor"] = "String";
			metadata["DisabledTextColor"] = "String";
			// Ends with ToolActionInfo, the same key Register uses, which ties the array elements
			// to this type.
			metadata["Actions"] = "Array:ToolActionInfoDescription:ToolActionInfo";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionInfo", () => new ToolActionInfoDescription());
			context.Register("ToolActionInfo", _metadata);
		}
	}
}
