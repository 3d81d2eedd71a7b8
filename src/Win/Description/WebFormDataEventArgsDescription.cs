/*
 * Describes the form data event args, whose Detail holds a form data description, and registers it
 * with a TypeDescriptionContext. Registering it first registers WebFormData through
 * EnsureMetadata, then adds a factory and the metadata under WebFormDataEventArgs. The form type
 * registers this type from its own EnsureMetadata.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebFormDataEventArgsDescriptionMetadata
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

			// Registers the type named by the Detail entry.
			WebFormDataDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:FormDataEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Property metadata
			metadata["Detail"] = "ExportedType:WebFormData";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFormDataEventArgs", () => new WebFormDataEventArgsDescription());
			context.Register("WebFormDataEventArgs", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebFormDataEventArgsDescription : Description
	{
		#region Fields

		private WebFormDataDescription _detail;

		#endregion

		#region Type name

		/// <summary>
		/// Virtual because the class derives directly from Description.
		/// </summary>
		public virtual string Type { get { return "WebFormDataEventArgs"; } }

		#endregion

		#region Properties

		[ClientName("detail")]
		public WebFormDataDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "FormDataEventArgs";

		#endregion
	}
}
