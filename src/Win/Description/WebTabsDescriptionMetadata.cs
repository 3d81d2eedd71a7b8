/*
 * Registers the tabs description and the types around it with a type description context.
 * WebTabsDescriptionModule.Register registers the tab and tab panel modules first and the tabs
 * metadata last. The metadata class builds its dictionary once. Besides the name and import flags,
 * it maps Alignment and Activation to exported string types with semicolon-separated name lists,
 * and ChangeRef to an event reference. EnsureMetadata also registers the component event args
 * metadata carried by the change event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[Runtime::DontObfuscate]
	public class WebTabsDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebTabDescriptionModule.Register(context);
			WebTabPanelDescriptionModule.Register(context);
			WebTabsDescriptionMetadata.Register(context);
		}
	}
public class WebTabsDescriptionMetadata {

	#region Private Fields

		private static Dictionary<string,string> _metadata;
	#endregion

	#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
					return;

				context.MarkSeen(_metadata);

				WebTabComponentEventArgsDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:Tabs";
			metadata["__tagNameWC"] = @"String:igc-tabs";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Alignment"] = @"ExportedType:string:TabsAlignment";
			// Values are semicolon separated: here two target names, and in the @names entry
			// below, the four alignment names.
			metadata["Alignment@stringUnion"] = @"WebComponents;React";
			metadata["Alignment@names"] = @"Start;End;Center;Justify";
			metadata["Activation"] = @"ExportedType:string:TabsActivation";
			metadata["Activation@stringUnion"] = @"WebComponents;React";
			metadata["Activation@names"] = @"Manual;Auto";
			// Unlike the toggle directive's event entries, this reference has no customEvent
			// suffix.
			metadata["ChangeRef"] = @"EventRef::change";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebTabsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabs", () => { return new WebTabsDescription(); });
				context.Register("WebTabs", WebTabsDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
