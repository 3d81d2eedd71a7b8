/*
 * Registers only the date dimension metadata, which in turn registers the resource string,
 * dimension and date options types it depends on.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
    [DontObfuscate]
public class WebPivotDateDimensionDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebPivotDateDimensionDescriptionMetadata.Register(context);
		}
	}

	}
