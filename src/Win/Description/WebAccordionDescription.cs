/*
 * Defines the accordion description, whose single SingleExpand flag records each assignment
 * through MarkDirty, and the metadata that lets a TypeDescriptionContext build it under the name
 * WebAccordion. Register fills a static dictionary once, marks it seen, stores a factory and
 * stores the dictionary as the type's metadata. The module class only forwards to it.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	



	

	[DontHide]
	[DontObfuscate]
	public class WebAccordionDescription : Description
	{
		private Boolean _singleExpand;
		public virtual string Type { get { return "WebAccordion"; } }

		public WebAccordionDescription()
		{
		
		}
		
		[ClientName("singleExpand")]
		public Boolean SingleExpand 
		{
			get
			{
				return this._singleExpand;
			}
			set
			{
				this._singleExpand = value;
				MarkDirty("SingleExpand");
			}
		}
	}

	public class WebAccordionDescriptionMetadata
	{
		#region WebAccordionDescriptionMetadata
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// The dictionary is static, so every context receives the same instance, and HasMetadata,
		/// which compares by reference, treats it as one.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebAccordionDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Values use the Known:External format parsed by GetMetadata, so String:Accordion
			// gives known type String and external type Accordion.
			metadata["__qualifiedNameTS"] = "String:Accordion";
			metadata["__tagNameWC"] = "String:igc-accordion";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["SingleExpand"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebAccordion", () => 
			{
				return new WebAccordionDescription();
			});
			context.Register("WebAccordion", _metadata);
		}
		#endregion 
	}
    [DontObfuscate]
    public class WebAccordionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebAccordionDescriptionMetadata.Register(context);
		}
	}
}
