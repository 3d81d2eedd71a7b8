/*
 * Registers the ToolActionCheckboxInfo key with a factory for ToolActionCheckboxInfoDescription
 * and a table made of the ToolActionInfo entries plus a Boolean IsChecked entry. The table is
 * filled once and then shared by every context.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class ToolActionCheckboxInfoDescriptionMetadata
	{	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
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
			//// inheriting base type
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
			
			// Written after the base fill, so this value wins over any same-named base entry.
			metadata["IsChecked"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionCheckboxInfo", () =>
			{
				return new ToolActionCheckboxInfoDescription();
			});
			context.Register("ToolActionCheckboxInfo", _metadata);
		}
	}
}
