/*
 * Carries a single Detail property holding a pivot dimension detail. Its setter records the change
 * through MarkDirty under the name "Detail".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionEventArgsDescription : Description {
		public WebPivotDimensionEventArgsDescription() {}
		
		/// <summary>
		/// Returns the name WebPivotDimensionEventArgsDescriptionMetadata.Register uses for the
		/// constructor and the map.
		/// </summary>
		public virtual string Type {
			get {
				return "WebPivotDimensionEventArgs";
			}
		}
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
	
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDimensionEventArgs";
		
		/// <summary>
		/// Holds a WebPivotDimensionDetailDescription, which the metadata types as
		/// "ExportedType:WebPivotDimensionDetail".
		/// </summary>
		WebPivotDimensionDetailDescription _detail;
			
		[ClientName("detail")]
		public WebPivotDimensionDetailDescription Detail {
			get {
				return _detail;
			}
			set {
				this._detail = value;
				MarkDirty("Detail");
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
