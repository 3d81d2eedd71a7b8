/*
 * Registers a grid template context whose only property, Implicit, refers to a grid base directive
 * description. EnsureMetadata marks the map and then registers the grid base directive's metadata,
 * so the referenced type is registered in any context that registers the template context. The
 * description keeps the reference and marks Implicit dirty on each assignment.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridTemplateContextDescriptionMetadata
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

			// Registering the referenced type here pairs with the ExportedType entry for Implicit.
			// Because MarkSeen runs first, repeated registration through one context does not
			// reach this call again.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// An ExportedType value names the registration key of another described type, rather
			// than a primitive kind such as String or Boolean.
			metadata["Implicit"] = "ExportedType:WebGridBaseDirective";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridTemplateContext", () => new WebGridTemplateContextDescription());
			context.Register("WebGridTemplateContext", _metadata);
		}
	}
	#region WebGridTemplateContextDescription

	/// <summary>
	/// WebGridTemplateContextDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridTemplateContextDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridTemplateContext";
			}
		}
		/// <summary>
		/// The setter stores the reference as given and does not copy it, so the same description
		/// instance can also be held elsewhere.
		/// </summary>
		private WebGridBaseDirectiveDescription _implicit;
		[ClientName("implicit")]
		public WebGridBaseDirectiveDescription Implicit
		{
			get
			{
				return this._implicit;
			}
			set
			{
				this._implicit = value;
				this.MarkDirty("Implicit");
			}
		}

		[DontObfuscate()]
		private static bool __marshalByValue = true;
		[DontObfuscate()]
		private static string __marshalByValueAlias = "GridTemplateContext";
	}
	#endregion // WebGridTemplateContextDescription
}
