/*
 * Registers "Q1Expression" with a context, reusing the wrapper metadata. FillMetadata passes the
 * dictionary to WrapperExpressionDescriptionMetadata.FillMetadata and adds no keys of its own. The
 * dictionary is built once per process; Register then installs a Q1ExpressionDescription
 * constructor and the dictionary under that name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class Q1ExpressionDescriptionMetadata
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
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
	    }

	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("Q1Expression", () => new Q1ExpressionDescription());
            context.Register("Q1Expression", _metadata);
        }
	}
}
