/*
 * Builds the metadata for the pivot dimension event arguments and registers it under
 * "WebPivotDimensionEventArgs". The map has only a qualified name and a Detail entry, without the
 * package and import keys the dimension maps carry. On a first sighting, EnsureMetadata also
 * registers the detail type that Detail refers to.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDimensionEventArgsDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			
			context.MarkSeen(_metadata);
			
			// Registers the detail type here so it is present in the context once the event
			// arguments are registered.
			WebPivotDimensionDetailDescriptionMetadata.Register(context);
			
		}
		
		/// <summary>
		/// Two keys only; none of the package, import or plain-object keys set by the dimension
		/// classes are added.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDimensionEventArgs";
			
			metadata[@"Detail"] =
				@"ExportedType:WebPivotDimensionDetail";
			
		}
		
		
		/// <summary>
		/// Calls EnsureMetadata first so both _metadata and the detail type exist before this
		/// registration.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDimensionEventArgs",
				() => new WebPivotDimensionEventArgsDescription()
			);
			
			context.Register("WebPivotDimensionEventArgs", _metadata);
		}
		
	}

	}
