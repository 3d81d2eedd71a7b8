/*
 * Builds the metadata dictionary for the combo description and registers it, together with the
 * types it depends on, with a TypeDescriptionContext. Register calls EnsureMetadata, which fills
 * the static dictionary once per process. When the context does not yet report the dictionary,
 * EnsureMetadata calls MarkSeen and registers the filtering options, change event args and void
 * event args metadata. Register then adds a constructor for WebComboDescription and the
 * dictionary, both under the key WebCombo.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
    public class WebComboDescriptionMetadata {
        private static Dictionary<string, string> _metadata = null;
 
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))  return;
            context.MarkSeen(_metadata);

	        // Registers the types that entries below point to, such as WebFilteringOptions for
	        // FilteringOptions; all three calls are skipped when HasMetadata returns true.
	        WebFilteringOptionsDescriptionMetadata.Register(context);
	        WebComboChangeEventArgsDescriptionMetadata.Register(context);
	        VoidEventArgsDescriptionMetadata.Register(context);
	    }
        
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:Combo";
			metadata["__tagNameWC"] = "String:igc-combo";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// Each key matches a property name of WebComboDescription. A new property therefore
			// needs both a setter that passes its name to MarkDirty and an entry here under that
			// same name.
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
			metadata["Name"] = "String";
			metadata["Disabled"] = "Boolean";
			metadata["Required"] = "Boolean";
			metadata["Invalid"] = "Boolean";
			metadata["Outlined"] = "Boolean";
			metadata["SingleSelect"] = "Boolean";
			metadata["Autofocus"] = "Boolean";
			metadata["AutofocusList"] = "Boolean";
			metadata["Label"] = "String";
			metadata["Placeholder"] = "String";
			metadata["PlaceholderSearch"] = "String";
			// Dir and GroupSorting are plain strings in the description; their allowed names live
			// only in the @names entries, three for Dir and two for GroupSorting.
			metadata["Dir"] = "ExportedType:string:ComboDir";
			metadata["Dir@stringUnion"] = "WebComponents;React";
			metadata["Dir@names"] = "Ltr;Rtl;Auto";
			metadata["Open"] = "Boolean";
			metadata["ValueKey"] = "String";
			metadata["DisplayKey"] = "String";
			metadata["GroupKey"] = "String";
			metadata["GroupSorting"] = "ExportedType:string:GroupingDirection";
			metadata["GroupSorting@stringUnion"] = "WebComponents;React";
			metadata["GroupSorting@names"] = "Asc;Desc";
			metadata["FilteringOptions"] = "ExportedType:WebFilteringOptions";
			metadata["CaseSensitiveIcon"] = "Boolean";
			metadata["DisableFiltering"] = "Boolean";
			metadata["Value"] = "Array:object";
			metadata["ItemTemplateRef"] = "(w:ItemTemplate,wf:ItemTemplate)TemplateRef::object";
			metadata["GroupHeaderTemplateRef"] = "(w:GroupHeaderTemplate,wf:GroupHeaderTemplate)TemplateRef::object";
			metadata["ChangeRef"] = "EventRef::change";
			metadata["FocusRef"] = "EventRef::focus";
			metadata["BlurRef"] = "EventRef::blur";
			metadata["OpeningRef"] = "EventRef::opening";
			metadata["OpenedRef"] = "EventRef::opened";
			metadata["ClosingRef"] = "EventRef::closing";
			metadata["ClosedRef"] = "EventRef::closed";
		}
        
		public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCombo", delegate() { return new WebComboDescription(); });
            context.Register("WebCombo", _metadata);
        }
    }
}
