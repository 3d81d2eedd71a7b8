/*
 * Registers the ListPanelContentRefreshedEventArgs description type in a context. Its metadata
 * dictionary stays empty because FillMetadata adds no entries.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ListPanelContentRefreshedEventArgsDescriptionMetadata
	{
		
		#region fields

		private static Dictionary<string, string> _metadata;
		
		#endregion
		#region methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built once and shared by every context that registers this type.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if ( context.HasMetadata(_metadata) )
				return;
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Leaves the dictionary empty, yet Register still binds the name to a constructor and to
		/// this empty dictionary.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			
		}
		#endregion
		#region methods


		/// <summary>
		/// Registers this type and its properties with the context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Also reached from ListPanelDescriptionMetadata.EnsureMetadata when a ListPanel is
			// registered.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelContentRefreshedEventArgs", () => new ListPanelContentRefreshedEventArgsDescription());
			context.Register("ListPanelContentRefreshedEventArgs", _metadata);
		}
		#endregion
	}
}
