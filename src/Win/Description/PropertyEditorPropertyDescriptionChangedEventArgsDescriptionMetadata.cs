/*
 * Registers "PropertyEditorPropertyDescriptionChangedEventArgs" with a context, building its
 * one-entry dictionary once per process. NewValue is tagged Unknown, matching the plain object the
 * description stores. Register runs EnsureMetadata, then installs the constructor and dictionary
 * under the same name that the description's Type returns.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata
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
		    metadata["NewValue"] = "Unknown";
	    }

	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionChangedEventArgs", () => new PropertyEditorPropertyDescriptionChangedEventArgsDescription());
            context.Register("PropertyEditorPropertyDescriptionChangedEventArgs", _metadata);
        }
	}
}
