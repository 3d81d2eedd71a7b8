/*
 * Registers metadata for the bool value changed event args description. EnsureMetadata builds the
 * static dictionary once and calls MarkSeen unless the context already reports it; it registers
 * nothing else. Register then adds the constructor delegate and the dictionary under
 * WebComponentBoolValueChangedEventArgs, the description's Type string.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebComponentBoolValueChangedEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata = null;      
 
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
               
		}
        
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComponentBoolValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Boolean matches the bool type of the Detail property.
			metadata["Detail"] = "Boolean";
        }

		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComponentBoolValueChangedEventArgs", delegate() { return new WebComponentBoolValueChangedEventArgsDescription(); });
            context.Register("WebComponentBoolValueChangedEventArgs", _metadata);
        }
    }
}
