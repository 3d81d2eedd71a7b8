/*
 * Describes the event arguments of treemap node styling to a TypeDescriptionContext. On its first
 * call in the process, Register builds a static table that maps each property name to a type
 * string. It then registers a factory for TreemapNodeStylingEventArgsDescription and the table,
 * both under "TreemapNodeStylingEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class TreemapNodeStylingEventArgsDescriptionMetadata
	{
		// metadata
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			// Because the Style entry names ExportedType:TreemapNodeStyle, that type's metadata is
			// registered as well, but only the first time a given context sees this table.
			TreemapNodeStyleDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Value"] = "Number:double";
			metadata["Sum"] = "Number:double";
			metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
			metadata["Label"] = "String";
			metadata["ParentValue"] = "Number:double";
			metadata["ParentLabel"] = "String";
			metadata["ParentSum"] = "Number:double";
			metadata["IsParent"] = "Boolean";
			metadata["Style"] = "ExportedType:TreemapNodeStyle";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStylingEventArgs", () => new TreemapNodeStylingEventArgsDescription());
			context.Register("TreemapNodeStylingEventArgs", _metadata);
		}
	}
}
