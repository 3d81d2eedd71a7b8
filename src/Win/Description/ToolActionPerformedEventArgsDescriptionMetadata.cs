/*
 * Registers the performed-event arguments description. The first time a context sees its metadata,
 * it also registers the event detail description that the Detail and DetailCollection properties
 * refer to.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ToolActionPerformedEventArgsDescriptionMetadata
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
			// Runs only after MarkSeen, so a context that already has this dictionary does not
			// register the detail type again.
			ToolActionEventDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["IsAggregate"] = "Boolean";
			metadata["Detail"] = "ExportedType:ToolActionEventDetail";
			// The managed property is an array, but this entry names a Collection kind.
			metadata["DetailCollection"] = "Collection:ToolActionEventDetail:ToolActionEventDetailCollection:ToolActionEventDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionPerformedEventArgs", () => new ToolActionPerformedEventArgsDescription());
			context.Register("ToolActionPerformedEventArgs", _metadata);
		}
	}
}
