/*
 * Registers the ToolActionCheckbox key with a factory for ToolActionCheckboxDescription and a
 * table of every ToolAction entry plus IsChecked. The table is built on first use and shared by
 * all contexts.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class ToolActionCheckboxDescriptionMetadata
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
			ToolActionDescriptionMetadata.FillMetadata(metadata);
			
			// Set after the base fill, so it would replace an IsChecked entry if the base supplied
			// one.
			metadata["IsChecked"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionCheckbox", () =>
			{
				return new ToolActionCheckboxDescription();
			});
			context.Register("ToolActionCheckbox", _metadata);
		}
	}
}
