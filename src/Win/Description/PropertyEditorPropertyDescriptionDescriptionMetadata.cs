/*
 * Builds and registers metadata for "PropertyEditorPropertyDescription" and, through
 * EnsureMetadata, for the types its properties and events refer to. The dictionary is built once
 * per process. For each context, a call that reaches MarkSeen then registers the object
 * description and the three event-argument descriptions. Calls that return early at the
 * HasMetadata check skip those nested registrations, but Register still installs the constructor
 * and metadata.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class PropertyEditorPropertyDescriptionDescriptionMetadata
	{
	    private static Dictionary<string, string> _metadata;
	
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The nested registrations below run only on the path that reaches MarkSeen, never
            // after the early return above.
            context.MarkSeen(_metadata);

            // We need to call this so we force the module to be registered when we use
            // that type. 
            PropertyEditorDescriptionObjectDescriptionMetadata.Register(context);
			PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata.Register(context);
			PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata.Register(context);
			PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata.Register(context);
        }
		
	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
		    metadata["PropertyPath"] = "String";
		    metadata["Label"] = "String";
		    metadata["ValueType"] = "ExportedType:string:PropertyEditorValueType";
		    // Companion key holding the semicolon-separated names for ValueType, which is tagged
		    // ExportedType:string:PropertyEditorValueType. A new value name must be added here to
		    // appear in that list.
		    metadata["ValueType@names"] = "Unhandled;Number;StringValue;Date;Brush;Color;BrushCollection;Boolean1;SubType;Collection;Array;Point;Size;Rect;ColorCollection;EnumValue;MethodRef;EventRef;DataRef;TimeSpan;Button;Slider;TemplateRef;DoubleCollection";
		    metadata["PropertyDescriptionType"] = "String";
		    metadata["ShouldOverrideDefaultEditor"] = "Boolean";
		    metadata["ElementDescriptionType"] = "String";
		    metadata["DropDownNames"] = "Array:string";
		    metadata["DropDownValues"] = "Array:string";
		    metadata["PrimitiveValue"] = "Unknown";
		    metadata["Min"] = "Number:double";
		    metadata["EditorWidth"] = "Number:double";
		    metadata["LabelWidth"] = "Number:double";
		    metadata["Max"] = "Number:double";
		    metadata["Step"] = "Number:double";
		    metadata["ComplexValue"] = "ExportedType:PropertyEditorDescriptionObject";
		    metadata["ComplexValues"] = "Collection:PropertyEditorDescriptionObject:PropertyEditorDescriptionObjectCollection:PropertyEditorDescriptionObject";
		    metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
		    // Each EventRef tag ends with the event name in camel case. For example,
		    // ButtonClickedRef maps to buttonClicked and ChangedRef to changed.
		    metadata["ButtonClickedRef"] = "EventRef::buttonClicked";
		    metadata["ChangedRef"] = "EventRef::changed";
		    metadata["TargetPropertyUpdatingRef"] = "EventRef::targetPropertyUpdating";
	    }

	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("PropertyEditorPropertyDescription", () => new PropertyEditorPropertyDescriptionDescription());
            context.Register("PropertyEditorPropertyDescription", _metadata);
        }
	}
}
