using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description 
{
	#region TreemapNodePointerEventArgsDescriptionMetadata

	/// <summary>
	/// Contains the serialization metadata for TreemapNodePointerEventArgsDescription
	/// </summary>
	public  class TreemapNodePointerEventArgsDescriptionMetadata
	{
		#region members

		/// <summary>
		/// Filled once and shared by every context; being seen is tracked per context against this
		/// instance.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;

		#endregion // members

		#region Methods
		/// <summary>
		/// Ensures that the metadata collection has been set.
		/// </summary>

		static private void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returning here makes a second registration in the same context cost nothing.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

		}
		/// <summary>
		/// Fills the metadata dictionary with the property data
		/// </summary>

		static internal void FillMetadata(Dictionary<string, string> metadata)
		{
			
				// Keys must match the property names of TreemapNodePointerEventArgsDescription
				// exactly; the value strings choose how each one is serialized.
				metadata["Value"] = "Number:double";
				metadata["Sum"] = "Number:double";
				// References to data objects carry platform member names, since each platform
				// exposes a different member for the same item.
				metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
				metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
				metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
				// "Point" makes Position a nested point value, not a number or a string.
				metadata["Position"] = "Point";
				metadata["IsRightButton"] = "Boolean";
				metadata["IsHandled"] = "Boolean";
				metadata["IsOverHeader"] = "Boolean";
				metadata["Label"] = "String";
				metadata["ParentValue"] = "Number:double";
				metadata["ParentLabel"] = "String";
				metadata["ParentSum"] = "Number:double";
			
		}

		/// <summary>
		/// Registers with the specified <see cref="TypeDescriptionContext"/> the TreemapNodePointerEventArgsDescription
		/// </summary>
		/// <param name="context">
		/// The <see cref="TypeDescriptionContext"/> in which the TreemapNodePointerEventArgsDescription is registered.
		/// </param>
		static public void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The constructor key must equal the Type string that the description reports.
			context.RegisterDescriptionConstructor("TreemapNodePointerEventArgs", () => { return new TreemapNodePointerEventArgsDescription(); });
			context.Register("TreemapNodePointerEventArgs", _metadata);
		}

		#endregion // Methods
	}

	#endregion // TreemapNodePointerEventArgsDescriptionMetadata
}
