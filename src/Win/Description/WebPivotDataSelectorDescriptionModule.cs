/*
 * Registers the pivot grid module first and then the data selector metadata, so one call sets up
 * both in that order.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
    [DontObfuscate]
public class WebPivotDataSelectorDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebPivotGridDescriptionModule.Register(context);
			WebPivotDataSelectorDescriptionMetadata.Register(context);
		}
	}

	}
