/*
 * Registers only the combo header metadata with the given context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[DontObfuscate]
	public class WebComboHeaderDescriptionModule {
		public static void Register(TypeDescriptionContext context)
        {
			WebComboHeaderDescriptionMetadata.Register(context);
        }
	}
}
