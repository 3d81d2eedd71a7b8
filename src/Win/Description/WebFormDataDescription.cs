/*
 * Describes form data as two object arrays, keys and values, and registers it with a
 * TypeDescriptionContext under WebFormData. It references no other types, so EnsureMetadata only
 * fills the dictionary on first use and marks it seen.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebFormDataDescriptionMetadata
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
		}

		#endregion

		#region Registration

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:FormData";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Property metadata
			metadata["Keys"] = "Array:object";
			// Both arrays are typed Array:object, and the metadata sets no link between their
			// lengths.
			metadata["Values"] = "Array:object";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFormData", () => new WebFormDataDescription());
			context.Register("WebFormData", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebFormDataDescription : Description
	{
		#region Fields

		/// <summary>
		/// The arrays are kept as the given references; nothing here checks that keys and values
		/// have the same length or are non-null.
		/// </summary>
		private object[] _keys;
		private object[] _values;

		#endregion

		#region Type name

		public virtual string Type { get { return "WebFormData"; } }

		#endregion

		#region Properties

		[ClientName("keys")]
		public object[] Keys
		{
			get
			{
				return this._keys;
			}
			set
			{
				this._keys = value;
				// Replacing the array marks Keys dirty; writing into an element of the existing
				// array does not.
				this.MarkDirty("Keys");
			}
		}
		
		[ClientName("values")]
		public object[] Values
		{
			get
			{
				return this._values;
			}
			set
			{
				this._values = value;
				this.MarkDirty("Values");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "FormData";

		#endregion
	}
}
