/*
 * Describes the event args for a for-of data change as a plain object holding one detail, and
 * registers it with a TypeDescriptionContext. Registering the args first registers the detail type
 * through EnsureMetadata, then adds a factory and the metadata under
 * WebForOfDataChangingEventArgs.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// No base type entries are copied here, so the dictionary holds only the type flags and the
	/// Detail property.
	/// </summary>
	public class WebForOfDataChangingEventArgsDescriptionMetadata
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

			// Registers the detail type so that the Detail entry refers to a known type.
			WebForOfDataChangingEventArgsDetailDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["Detail"] = "ExportedType:WebForOfDataChangingEventArgsDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgs", () => new WebForOfDataChangingEventArgsDescription());
			context.Register("WebForOfDataChangingEventArgs", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebForOfDataChangingEventArgsDescription : Description
	{
		#region Fields

		private WebForOfDataChangingEventArgsDetailDescription _detail;

		#endregion

		#region Type name

		/// <summary>
		/// Declared virtual rather than override because this class derives directly from
		/// Description.
		/// </summary>
		public virtual string Type { get { return "WebForOfDataChangingEventArgs"; } }

		#endregion

		#region Properties

		[ClientName("detail")]
		public WebForOfDataChangingEventArgsDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				// Assigning null is stored as is and still marks Detail dirty.
				this.MarkDirty("Detail");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ForOfDataChangingEventArgs";

		#endregion
	}
}
