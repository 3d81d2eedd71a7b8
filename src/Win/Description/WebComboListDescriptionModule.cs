/*
 * Registers only the combo list metadata with the given context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[DontObfuscate]
	public class WebComboListDescriptionModule {
		public static void Register(TypeDescriptionContext context)
        {
			WebComboListDescriptionMetadata.Register(context);
        }
	}
}
