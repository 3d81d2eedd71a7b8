/*
 * Describes the select element as a WebDropdownDescription whose only own member is Type, which
 * reports "WebSelect". Its metadata starts from the dropdown's dictionary, then overrides some
 * entries and adds select-specific ones. The first time a context sees it,
 * VoidEventArgsDescriptionMetadata is registered as well.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	public class WebSelectDescription : WebDropdownDescription
	{
		public override string Type
		{
			get
			{
				return "WebSelect";
			}
		}

		public WebSelectDescription() : base()
		{
		}
	}

	public class WebSelectDescriptionMetadata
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
			
			// MarkSeen runs before the dependent registration. A nested call that leads back to
			// this type therefore reaches the HasMetadata check after this dictionary has been
			// marked.
			context.MarkSeen(_metadata);			
			VoidEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Filled first so that the assignments below replace its values for shared keys such
			// as "__qualifiedNameTS".
			WebDropdownDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Select";
			metadata["__tagNameWC"] = "String:igc-select";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Value"] = "String";
            metadata["Name"] = "String";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Invalid"] = "Boolean";
            metadata["Outlined"] = "Boolean";
            metadata["Autofocus"] = "Boolean";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            // Dir uses an exported string type with two companion keys. "@stringUnion" holds
            // semicolon-separated values, and "@names" lists the member names Ltr, Rtl and Auto.
            metadata["Dir"] = "ExportedType:string:SelectDir";
            metadata["Dir@stringUnion"] = "WebComponents;React";
            metadata["Dir@names"] = "Ltr;Rtl;Auto";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSelect", () => new WebSelectDescription());
			context.Register("WebSelect", _metadata);
		}
	}
}
