/*
 * Describes the detail of a for-of data change, adding a container size to the base event detail,
 * and registers its metadata and factory with a TypeDescriptionContext. The metadata names the
 * grids package and its import paths. No other types are registered from here, so EnsureMetadata
 * only fills the dictionary once and marks it seen.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	public class WebForOfDataChangingEventArgsDetailDescriptionMetadata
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
		/// Base event detail entries come first, so the keys set below replace any base entries
		/// with the same name.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base type metadata
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

			// Common metadata
			metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgsDetail";
			// The package and import entries point this type at the grids package, unlike the dock
			// manager types, which import from igniteui-webcomponents.
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["ContainerSize"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgsDetail", () => new WebForOfDataChangingEventArgsDetailDescription());
			context.Register("WebForOfDataChangingEventArgsDetail", _metadata);
		}

		#endregion
	}

	[DontHide]
	[DontObfuscate]
	public class WebForOfDataChangingEventArgsDetailDescription : WebBaseEventArgsDetailDescription 
	{
		#region Fields

		private double _containerSize;

		#endregion

		#region Type name

		/// <summary>
		/// Overrides the base detail's name with the key used in Register.
		/// </summary>
		public override string Type { get { return "WebForOfDataChangingEventArgsDetail"; } }

		#endregion

		#region Properties

		[ClientName("containerSize")]
		public double ContainerSize
		{
			get
			{
				return this._containerSize;
			}
			set
			{
				this._containerSize = value;
				// The size is stored as given, with no range check, so zero or negative values
				// pass through.
				this.MarkDirty("ContainerSize");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ForOfDataChangingEventArgsDetail";

		#endregion
	}
}
