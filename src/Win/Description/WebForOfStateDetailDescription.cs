/*
 * Describes the for-of state detail, with the same two number properties as the state type but
 * built on the base event detail, and registers it with a TypeDescriptionContext.
 * WebForOfStateEventArgs points its Detail entry at this type and registers it from its own
 * EnsureMetadata. Register fills the dictionary once, marks it seen, then adds the factory and the
 * metadata under WebForOfStateDetail.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebForOfStateDetailDescriptionMetadata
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

		/// <summary>
		/// Copies the base event detail entries first so that the grids and name entries below win.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base type metadata
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

			// Common metadata
			metadata["__qualifiedNameTS"] = "String:ForOfStateDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["StartIndex"] = "Number:double";
			// These match the state type's number properties; keep both in step with the class
			// fields.
			metadata["ChunkSize"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForOfStateDetail", () => new WebForOfStateDetailDescription());
			context.Register("WebForOfStateDetail", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebForOfStateDetailDescription : WebBaseEventArgsDetailDescription 
	{
		#region Fields

		private double _startIndex;
		private double _chunkSize;

		#endregion

		#region Type name

		/// <summary>
		/// Must stay equal to the name used in Register.
		/// </summary>
		public override string Type { get { return "WebForOfStateDetail"; } }

		#endregion

		#region Properties

		[ClientName("startIndex")]
		public double StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
				this.MarkDirty("StartIndex");
			}
		}
		
		[ClientName("chunkSize")]
		public double ChunkSize
		{
			get
			{
				return this._chunkSize;
			}
			set
			{
				this._chunkSize = value;
				// As with StartIndex, nothing ties ChunkSize to the start index, so any double is
				// accepted.
				this.MarkDirty("ChunkSize");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ForOfStateDetail";

		#endregion
	}
}
