using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="ListPanelTemplateItemUpdatingEventArgs>XListPanelTemplateItemUpdatingEventArgs</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ListPanelTemplateItemUpdatingEventArgsDescription : Description
	{
		#region Private Members

			/// <summary>
			/// The model is a nested description, so its own type must be registered for it to be
			/// built.
			/// </summary>
			private ListPanelItemModelDescription _model;

			private string _contentRef;

		#endregion

		#region Public Members

			/// <summary>
			/// Gets the 'type' to serialize.
			/// </summary>
			[DontObfuscate]
			public virtual string Type
			{
				// Virtual so a derived description can serialize under its own type name.
				get
				{
					return "ListPanelTemplateItemUpdatingEventArgs";
				}
			}

			/// <summary>
			/// Gets the model.
			/// </summary>
			[ClientName("model")]
			public ListPanelItemModelDescription Model
			{
				get
				{
					return _model;
				}

				set
				{
					_model = value;
					this.MarkDirty("Model");
				}
			}

			/// <summary>
			/// Gets the content.
			/// </summary>
			[ClientName("contentRef")]
			public string ContentRef
			{
				get
				{
					return _contentRef;
				}

				// Holds a reference string for the content, not the content itself.
				set
				{
					_contentRef = value;
					this.MarkDirty("ContentRef");
				}
			}
		#endregion

	}
}
