/*
 * Registers the icon and input modules, then the combo metadata, with the same context, so one
 * call covers all three.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[DontObfuscate]
	public class WebComboDescriptionModule {
		public static void Register(TypeDescriptionContext context)
        {
			WebIconDescriptionModule.Register(context);
			WebInputDescriptionModule.Register(context);
			WebComboDescriptionMetadata.Register(context);
        }
	}
}
