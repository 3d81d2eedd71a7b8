/*
 * Registers "ProvideCalculatorEventArgs" with a context using an empty dictionary, because
 * FillMetadata adds nothing. EnsureMetadata builds the dictionary once per process and checks it
 * per context. Register then installs a constructor for ProvideCalculatorEventArgsDescription and
 * the dictionary under that same name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ProvideCalculatorEventArgsDescriptionMetadata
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
		    context.RegisterDescriptionConstructor("ProvideCalculatorEventArgs", () => new ProvideCalculatorEventArgsDescription());
            context.Register("ProvideCalculatorEventArgs", _metadata);
        }
	}
}
