/*
 * Registers only the combo item metadata with the given context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[DontObfuscate]
	public class WebComboItemDescriptionModule {
		public static void Register(TypeDescriptionContext context)
        {
			WebComboItemDescriptionMetadata.Register(context);
        }
	}
}
