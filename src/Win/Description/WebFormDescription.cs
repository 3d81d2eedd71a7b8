/*
 * Describes a form element, igc-form, with a novalidate flag and references for its submit and
 * reset events, and registers it with a TypeDescriptionContext. EnsureMetadata registers the form
 * data event args and void event args types, and the first of these in turn registers form data.
 * Register then adds a factory and the metadata under WebForm.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebFormDescriptionMetadata
	{
		#region Metadata Definitions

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

#region Define referenced types metadata

			// The event args types are registered before the form's own factory and metadata.
			WebFormDataEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:Form";
			// Tag name of the element this description maps to.
			metadata["__tagNameWC"] = "String:igc-form";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Property metadata
			metadata["Novalidate"] = "Boolean";
			// EventRef entries tie SubmitRef and ResetRef to the submit and reset events.
			metadata["SubmitRef"] = "EventRef::submit";
			metadata["ResetRef"] = "EventRef::reset";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForm", () => new WebFormDescription());
			context.Register("WebForm", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebFormDescription : Description
	{
		#region Fields

		private bool _novalidate;
		/// <summary>
		/// The backing fields drop the Ref suffix of their properties, but MarkDirty still uses the
		/// property names.
		/// </summary>
		private string _submit;
		private string _reset;

		#endregion

		#region Type name

		public virtual string Type { get { return "WebForm"; } }

		#endregion

		#region Properties

		[ClientName("novalidate")]
		public bool Novalidate
		{
			get
			{
				return this._novalidate;
			}
			set
			{
				this._novalidate = value;
				this.MarkDirty("Novalidate");
			}
		}
		
		[NativeProperty]
		[ClientName("submitRef")]
		public string SubmitRef
		{
			get
			{
				return this._submit;
			}
			set
			{
				this._submit = value;
				this.MarkDirty("SubmitRef");
			}
		}
		
		[NativeProperty]
		[ClientName("resetRef")]
		public string ResetRef
		{
			get
			{
				return this._reset;
			}
			set
			{
				this._reset = value;
				this.MarkDirty("ResetRef");
			}
		}

		#endregion
	}
}
