/*
 * Builds one static dictionary that maps each ButtonGroupDescription property name to a type
 * string. It also holds "@names" entries that list the allowed names for enum-like strings, plus a
 * "__qualifiedNameTS" entry. Register runs EnsureMetadata, which fills the dictionary on the first
 * call only and, for each context that has not yet seen it, marks it seen and registers the
 * selection-changed event args metadata. Register then adds a constructor factory and the
 * dictionary under the key "ButtonGroup". Every context receives the same dictionary instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Win.Description
{
    public class ButtonGroupDescriptionMetadata
    {
        /// <summary>
        /// Created on the first EnsureMetadata call and shared by every later call; the same
        /// instance is passed to HasMetadata, MarkSeen and Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check makes FillMetadata run only on the first call; later calls reuse the
            // filled dictionary.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning here skips only the event args registration; Register still adds the
            // constructor and the dictionary for this context afterward.
            if (context.HasMetadata(_metadata)) return;
            // The context is marked before the dependent Register call, so the marking is already
            // in place while that call runs.
            context.MarkSeen(_metadata);
            Infragistics.Win.Description.ButtonGroupSelectionChangedEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Writes through the indexer, so running it again on the same dictionary overwrites
        /// entries instead of throwing on duplicate keys. Value formats include
        /// ExportedType:string:Name, Brush, Number:double, Boolean, String and Array:int.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) { 
			metadata["__qualifiedNameTS"] = "String:XButtonGroup";
			metadata["DisplayType"] = "ExportedType:string:ButtonGroupDisplayStyle";
			// An "@names" value is a semicolon-separated list; "Flat;Outlined" gives two names for
			// DisplayType.
			metadata["DisplayType@names"] = "Flat;Outlined";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			// ActualDensity repeats Density's type and name list word for word; both entries must
			// be kept in step if either list changes.
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["SelectedIndices"] = "Array:int";
			metadata["ActualItemCornerRadius"] = "Number:double";
			metadata["ActualItemBackgroundColor"] = "Brush";
			metadata["ActualItemDisabledBackgroundColor"] = "Brush";
			metadata["ActualItemTextColor"] = "Brush";
			metadata["ActualItemDisabledTextColor"] = "Brush";
			metadata["ActualItemBorderColor"] = "Brush";
			metadata["ActualItemDisabledBorderColor"] = "Brush";
			metadata["ActualItemBorderWidth"] = "Number:double";
			metadata["ActualSelectedItemBackgroundColor"] = "Brush";
			metadata["ActualSelectedItemTextColor"] = "Brush";
			metadata["ActualItemHoverBackgroundColor"] = "Brush";
			metadata["ActualItemHoverTextColor"] = "Brush";
			metadata["ActualSelectedItemHoverBackgroundColor"] = "Brush";
			metadata["ActualSelectedItemHoverTextColor"] = "Brush";
			metadata["ItemCornerRadius"] = "Number:double";
			metadata["ItemBackgroundColor"] = "Brush";
			metadata["ItemDisabledBackgroundColor"] = "Brush";
			metadata["ItemTextColor"] = "Brush";
			metadata["ItemDisabledTextColor"] = "Brush";
			metadata["ItemHoverBackgroundColor"] = "Brush";
			metadata["ItemBorderColor"] = "Brush";
			metadata["ItemDisabledBorderColor"] = "Brush";
			metadata["ItemBorderWidth"] = "Number:double";
			metadata["ItemHoverTextColor"] = "Brush";
			metadata["SelectedItemBackgroundColor"] = "Brush";
			metadata["SelectedItemTextColor"] = "Brush";
			metadata["SelectedItemHoverBackgroundColor"] = "Brush";
			metadata["SelectedItemHoverTextColor"] = "Brush";
			metadata["OutlinedItemCornerRadius"] = "Number:double";
			metadata["OutlinedItemBackgroundColor"] = "Brush";
			metadata["OutlinedItemDisabledBackgroundColor"] = "Brush";
			metadata["OutlinedItemTextColor"] = "Brush";
			metadata["OutlinedItemDisabledTextColor"] = "Brush";
			metadata["OutlinedItemHoverBackgroundColor"] = "Brush";
			metadata["OutlinedItemBorderColor"] = "Brush";
			metadata["OutlinedItemDisabledBorderColor"] = "Brush";
			metadata["OutlinedItemBorderWidth"] = "Number:double";
			metadata["OutlinedItemHoverTextColor"] = "Brush";
			metadata["OutlinedSelectedItemBackgroundColor"] = "Brush";
			metadata["OutlinedSelectedItemTextColor"] = "Brush";
			metadata["OutlinedSelectedItemHoverBackgroundColor"] = "Brush";
			metadata["OutlinedSelectedItemHoverTextColor"] = "Brush";
			metadata["FlatItemCornerRadius"] = "Number:double";
			metadata["FlatItemBackgroundColor"] = "Brush";
			metadata["FlatItemDisabledBackgroundColor"] = "Brush";
			metadata["FlatItemTextColor"] = "Brush";
			metadata["FlatItemDisabledTextColor"] = "Brush";
			metadata["FlatItemHoverBackgroundColor"] = "Brush";
			metadata["FlatItemBorderColor"] = "Brush";
			metadata["FlatItemDisabledBorderColor"] = "Brush";
			metadata["FlatItemBorderWidth"] = "Number:double";
			metadata["FlatItemHoverTextColor"] = "Brush";
			metadata["FlatSelectedItemBackgroundColor"] = "Brush";
			metadata["FlatSelectedItemTextColor"] = "Brush";
			metadata["FlatSelectedItemHoverBackgroundColor"] = "Brush";
			metadata["FlatSelectedItemHoverTextColor"] = "Brush";
			metadata["Orientation"] = "ExportedType:string:ButtonGroupOrientation";
			metadata["Orientation@names"] = "Horizontal;Vertical";
			metadata["Id"] = "String";
			// The only entry with a parenthesized prefix, which pairs three tags with the
			// alternate name IsDisabled.
			metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
			metadata["IsMultiSelect"] = "Boolean";
			// Buttons is the only Collection entry, and it names ButtonGroupButtonCollection.
			metadata["Buttons"] = "Collection:Button:ButtonGroupButtonCollection:Button";
			// The key is the property name SelectionChangedRef, while the value ends with
			// selectionChanged, without Ref.
			metadata["SelectionChangedRef"] = "EventRef::selectionChanged";
		}
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first so that _metadata is non-null before it is passed to
            // context.Register.
            EnsureMetadata(context);
            // Each call of the lambda builds a new, empty ButtonGroupDescription whose Type
            // matches this "ButtonGroup" key.
            context.RegisterDescriptionConstructor("ButtonGroup", () => new Infragistics.Win.Description.ButtonGroupDescription());
            context.Register("ButtonGroup", _metadata);
        }
    }
}
