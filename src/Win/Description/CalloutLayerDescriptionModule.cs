/*
 * Entry point for the callout layer: Register delegates to
 * CalloutLayerDescriptionMetadata.Register, which also registers its dependent types.
 */
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description {
	[DontObfuscateAttribute]
	public class CalloutLayerDescriptionModule {
		#region Metadata
		

		
		#endregion //Metadata

		public static void Register(TypeDescriptionContext context) {
			CalloutLayerDescriptionMetadata.Register(context);
		}
	}
}
