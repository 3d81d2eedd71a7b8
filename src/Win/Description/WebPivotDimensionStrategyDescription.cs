/*
 * Has no properties of its own; it only reports the name "WebPivotDimensionStrategy", which its
 * metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionStrategyDescription : Description {
		public WebPivotDimensionStrategyDescription() {}
		
		public virtual string Type {
			get {
				return "WebPivotDimensionStrategy";
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
