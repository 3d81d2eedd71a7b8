/*
 * Describes a slider label element with no properties of its own, reporting "WebSliderLabel" as
 * its Type. Its metadata holds only type-level entries: the qualified name, the "igc-slider-label"
 * tag and the import flags. The dictionary is built once and registered with a constructor lambda
 * under the same key.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderLabelDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebSliderLabel";
			}
		}

		public WebSliderLabelDescription() : base()
		{
		}
	}

	public class WebSliderLabelDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// A repeat call for a context that already has the dictionary returns here. Nothing
			// else is registered in either case.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SliderLabel";
			metadata["__tagNameWC"] = "String:igc-slider-label";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSliderLabel", () => new WebSliderLabelDescription());
			context.Register("WebSliderLabel", _metadata);
		}
	}
}
