/*
 * Describes event arguments that carry a selection range detail. The metadata map holds only a
 * qualified name and a Detail entry that points at the exported detail type. Registering it for a
 * context the first time also registers the detail type's metadata, so a context that knows these
 * event arguments can also build the nested detail description.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridSelectionRangeEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// Runs only after MarkSeen, so a repeated registration through the same context stops
			// at the HasMetadata check before it reaches this dependency again.
			WebGridSelectionRangeDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridSelectionRangeEventArgs";
			// The ExportedType detail is the key under which the dependency registered in
			// EnsureMetadata stores its factory and map.
			metadata["Detail"] = "ExportedType:WebGridSelectionRangeDetail";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridSelectionRangeEventArgs", () => new WebGridSelectionRangeEventArgsDescription());
			context.Register("WebGridSelectionRangeEventArgs", _metadata);
		}

	}
	#region WebGridSelectionRangeEventArgsDescription

	/// <summary>
	/// WebGridSelectionRangeEventArgsDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridSelectionRangeEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridSelectionRangeEventArgs";
			}
		}
		private WebGridSelectionRangeDetailDescription _detail;
		[ClientName("detail")]
		public WebGridSelectionRangeDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				// Replacing the detail marks only Detail dirty. Later changes inside the detail
				// object go through that object's own MarkDirty.
				this.MarkDirty("Detail");
			}
		}

		[DontObfuscate()]
		private static bool __marshalByValue = true;
		[DontObfuscate()]
		private static string __marshalByValueAlias = "GridSelectionRangeEventArgs";
	}
	#endregion // WebGridSelectionRangeEventArgsDescription
}
