/*
 * Describes the for-of state event args, a wrapper whose one property, Detail, holds the state
 * detail, and registers it with a TypeDescriptionContext. Its EnsureMetadata registers the detail
 * type before the args type's own factory and metadata are added.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebForOfStateEventArgsDescriptionMetadata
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

			WebForOfStateDetailDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		/// <summary>
		/// Holds only the qualified name and Detail; none of the package or plain-object flags that
		/// the detail type carries are set here.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:ForOfStateEventArgs";

			// Property metadata
			metadata["Detail"] = "ExportedType:WebForOfStateDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForOfStateEventArgs", () => new WebForOfStateEventArgsDescription());
			context.Register("WebForOfStateEventArgs", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebForOfStateEventArgsDescription : Description
	{
		#region Fields

		private WebForOfStateDetailDescription _detail;

		#endregion

		#region Type name

		/// <summary>
		/// Virtual because the class sits directly on Description.
		/// </summary>
		public virtual string Type { get { return "WebForOfStateEventArgs"; } }

		#endregion

		#region Properties

		[ClientName("detail")]
		public WebForOfStateDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				// Detail is stored as a reference, so later changes to the same detail object go
				// through that object's own setters and do not mark Detail dirty here.
				this.MarkDirty("Detail");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ForOfStateEventArgs";

		#endregion
	}
}
