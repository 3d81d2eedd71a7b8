/*
 * Describes one select item: a WebDropdownItemDescription plus a TextContent string, reported
 * under the key "WebSelectItem". Setting TextContent stores it and calls MarkDirty("TextContent"),
 * the same name used as its metadata key. The metadata copies the dropdown item's entries,
 * replaces the type and tag names, and adds TextContent.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSelectItemDescription : WebDropdownItemDescription
	{
		private String _textContent;

		public override string Type
		{
			get
			{
				return "WebSelectItem";
			}
		}

		public WebSelectItemDescription() : base()
		{
		}

        [ClientName("textContent")]
        public String TextContent
        {
            get
            {
                return _textContent;
            }
            set
            {
                // Null and empty strings are stored as given; no check is made here.
                _textContent = value;
                MarkDirty("TextContent");
            }
        }
	}

	public class WebSelectItemDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Copied first so the select-specific values below replace the dropdown item's values
			// for shared keys.
			WebDropdownItemDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:SelectItem";
			metadata["__tagNameWC"] = "String:igc-select-item";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["TextContent"] = "String";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSelectItem", () => new WebSelectItemDescription());
			context.Register("WebSelectItem", _metadata);
		}
	}
}
