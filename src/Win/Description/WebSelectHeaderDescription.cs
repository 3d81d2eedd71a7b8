/*
 * Describes the select header as a WebDropdownHeaderDescription that adds no properties and
 * reports "WebSelectHeader" as its Type. Its metadata is the dropdown header's dictionary with
 * "__qualifiedNameTS", "__tagNameWC" and the import entries replaced. The dictionary is built once
 * and registered under the same key.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSelectHeaderDescription : WebDropdownHeaderDescription
	{
		public override string Type
		{
			get
			{
				return "WebSelectHeader";
			}
		}

		public WebSelectHeaderDescription() : base()
		{
		}
	}

	public class WebSelectHeaderDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// Unlike the select, group and item metadata, nothing further is registered after
			// MarkSeen.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WebDropdownHeaderDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:SelectHeader";
			metadata["__tagNameWC"] = "String:igc-select-header";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSelectHeader", () => new WebSelectHeaderDescription());
			context.Register("WebSelectHeader", _metadata);
		}
	}
}
