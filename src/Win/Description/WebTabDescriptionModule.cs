/*
 * Entry point that forwards registration against the given type description context to
 * WebTabDescriptionMetadata.Register.
 */
using System.ComponentModel;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[Runtime::DontObfuscate]
	public class WebTabDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebTabDescriptionMetadata.Register(context);
		}
	}
}
