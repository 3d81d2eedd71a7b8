/*
 * Describes the for-of state, a start index and a chunk size on top of the base event args, and
 * registers it with a TypeDescriptionContext. FillMetadata copies the base event args entries,
 * then sets the grids package entries and the two number properties. EnsureMetadata has no
 * referenced types to register, and Register adds a factory and the metadata under WebForOfState.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebForOfStateDescriptionMetadata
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
		/// Copies the base event args entries, not the detail base, matching this class's base
		/// type.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base type metadata
			WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);

			// Common metadata
			metadata["__qualifiedNameTS"] = "String:ForOfState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["StartIndex"] = "Number:double";
			// Both properties are doubles even though they read as an index and a count, so
			// fractional values are not rejected.
			metadata["ChunkSize"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForOfState", () => new WebForOfStateDescription());
			context.Register("WebForOfState", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebForOfStateDescription : WebBaseEventArgsDescription 
	{
		#region Fields

		private double _startIndex;
		private double _chunkSize;

		#endregion

		#region Type name

		public override string Type { get { return "WebForOfState"; } }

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
				// Marks by the C# name StartIndex, which is the key used in the metadata.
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
				this.MarkDirty("ChunkSize");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias ForOfState matches the qualified name in the metadata.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ForOfState";

		#endregion
	}
}
