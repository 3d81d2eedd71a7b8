/*
 * Builds the property table for the list panel template width requested event args and registers
 * it with a type description context. Register calls EnsureMetadata first, which fills the shared
 * static dictionary once and marks it seen on the context. Register then adds a constructor and
 * that dictionary under one type name.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class that registers type description metadata for the list panel template width requested event args type.
	/// </summary>
	public class ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata
	{
		#region Private/Internal Methods
        #region EnsureMetadata
		/// <summary>
		/// Shared by every call and every context; it is created and filled only on the first
		/// EnsureMetadata call.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Both paths end the method, so a true result here only skips MarkSeen for this
			// context.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["DataRow"] = "Number:int";
            metadata["DataItemRef"] = "(w:DataItem,wf:DataItem)DataRef";
            metadata["Width"] = "Number:double";
		}
		#endregion FillMetadata
		
		#endregion // Private/Internal Methods

		#region Public Methods

		#region Register

		/// <summary>
		/// Register type descriptions for a 'ListPanelTemplateWidthRequestedEventArgsDescription'
		/// </summary>
		/// <param name="context">The current type description context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelTemplateWidthRequestedEventArgs", () => new ListPanelTemplateWidthRequestedEventArgsDescription());
			// Relies on EnsureMetadata having run above; on a first call _metadata would otherwise
			// still be null here.
			context.Register("ListPanelTemplateWidthRequestedEventArgs", _metadata);
		}
		#endregion // Register

		#endregion // Public Methods
	}
}
