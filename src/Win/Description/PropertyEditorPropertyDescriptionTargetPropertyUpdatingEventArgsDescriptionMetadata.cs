/*
 * Registers "PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs" with a context
 * using a three-entry dictionary built once per process. TargetRef and ValueRef are tagged DataRef
 * with w:/wf: prefixes and, unlike the panel's refs, no ::object suffix. PropertyPath is a String.
 * Register runs EnsureMetadata before installing the constructor and dictionary, and
 * PropertyEditorPropertyDescriptionDescriptionMetadata calls it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata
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

            context.MarkSeen(_metadata);
        }
		
	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
		    metadata["TargetRef"] = "(w:Target,wf:Target)DataRef";
		    metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
		    metadata["PropertyPath"] = "String";
	    }

	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", () => new PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription());
            context.Register("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", _metadata);
        }
	}
}
