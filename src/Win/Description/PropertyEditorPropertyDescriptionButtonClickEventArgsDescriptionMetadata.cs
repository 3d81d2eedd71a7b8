/*
 * Registers "PropertyEditorPropertyDescriptionButtonClickEventArgs" with a context using an empty
 * metadata dictionary, because FillMetadata adds no keys. The dictionary is still built lazily
 * once and checked per context. Register also installs a constructor for the matching description
 * class. PropertyEditorPropertyDescriptionDescriptionMetadata's EnsureMetadata calls it.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata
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
	    }

	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionButtonClickEventArgs", () => new PropertyEditorPropertyDescriptionButtonClickEventArgsDescription());
            context.Register("PropertyEditorPropertyDescriptionButtonClickEventArgs", _metadata);
        }
	}
}
