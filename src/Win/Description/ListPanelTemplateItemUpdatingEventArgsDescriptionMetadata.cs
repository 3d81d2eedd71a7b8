/*
 * Registers ListPanelTemplateItemUpdatingEventArgs in a context, with a Model entry typed as the
 * exported ListPanelItemModel and a content data reference. On the first pass for a context,
 * EnsureMetadata also registers ListPanelItemModel, so the type named by Model is registered along
 * with this one.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata
	{
		
		#region fields

		private static Dictionary<string, string> _metadata;
		
		#endregion
		#region methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Filled once and shared by every context that registers this type.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if ( context.HasMetadata(_metadata) )
				return;
			// Marked before the item model is registered, so the dependent registration runs only
			// on this first pass for the context.
			context.MarkSeen(_metadata);
			ListPanelItemModelDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Names the ListPanelItemModel type, which EnsureMetadata registers just above.
			metadata["Model"] = "ExportedType:ListPanelItemModel";
			metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
		}
		#endregion
		#region methods


		/// <summary>
		/// Registers this type and its properties with the context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Metadata and the item model dependency are handled before the constructor and the
			// dictionary are registered.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelTemplateItemUpdatingEventArgs", () => new ListPanelTemplateItemUpdatingEventArgsDescription());
			context.Register("ListPanelTemplateItemUpdatingEventArgs", _metadata);
		}
		#endregion
	}
}
