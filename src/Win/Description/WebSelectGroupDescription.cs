/*
 * Describes a group of select items: an array of WebSelectItemDescription and a disabled flag, on
 * top of WebDropdownGroupDescription. Setters store the value and call MarkDirty with the property
 * name. The metadata copies the dropdown group's dictionary, overrides its type names and adds
 * Items and Disabled. The first registration with a context also registers the item metadata.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSelectGroupDescription : WebDropdownGroupDescription
	{
		private WebSelectItemDescription[] _items;

        private bool _disabled;

		public override string Type
		{
			get
			{
				return "WebSelectGroup";
			}
		}

		public WebSelectGroupDescription() : base()
		{
		}

        [ClientName("items")]
        public WebSelectItemDescription[] Items
        {
            get
            {
                return _items;
            }
            set
            {
                // The array is stored as given, including null. Changing its elements later does
                // not call MarkDirty; only assigning a new array does.
                _items = value;
                MarkDirty("Items");
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
	}

	public class WebSelectGroupDescriptionMetadata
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
			// Pairs with Items, whose element type is WebSelectItemDescription.
			WebSelectItemDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Filled first so the entries below win for any key both set.
			WebDropdownGroupDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:SelectGroup";
			metadata["__tagNameWC"] = "String:igc-select-group";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Items"] = "Array:WebSelectItemDescription:SelectItem";
            metadata["Disabled"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSelectGroup", () => new WebSelectGroupDescription());
			context.Register("WebSelectGroup", _metadata);
		}
	}
}
