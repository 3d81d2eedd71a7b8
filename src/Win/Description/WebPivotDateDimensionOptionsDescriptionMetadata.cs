/*
 * Builds the metadata for the date dimension options and registers it under
 * "WebPivotDateDimensionOptions". The map is filled once into a static dictionary, and
 * EnsureMetadata marks it seen in each new context. No other types are registered from here, since
 * every property is a plain boolean.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDateDimensionOptionsDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// Unlike the dimension metadata classes, this has no dependent Register calls after
		/// MarkSeen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			context.MarkSeen(_metadata);
			
		}

		
		
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDateDimensionOptions";
			
			metadata[@"__packageNameWC"] =
				@"String:grids";
			
			metadata[@"__skipModuleRegisterWebComponents"] =
				@"Boolean";
			
			metadata[@"__importOverrideWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids/combined";
			
			metadata[@"__importTypesWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids";
			
			// Kept here, whereas the date dimension's map removes the same key after copying the
			// base dimension keys.
			metadata[@"__isPlainObject"] =
				@"Boolean";
			
			metadata[@"__skipSuffix"] =
				@"Boolean";
			
			// One "Boolean" entry per property, keyed by the same names the description's setters
			// pass to MarkDirty.
			metadata[@"Total"] =
				@"Boolean";
			
			metadata[@"Years"] =
				@"Boolean";
			
			metadata[@"Quarters"] =
				@"Boolean";
			
			metadata[@"Months"] =
				@"Boolean";
			
			metadata[@"FullDate"] =
				@"Boolean";
			
		}
		
		
		/// <summary>
		/// Calls EnsureMetadata first so _metadata is non-null before the map is handed to the
		/// context.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDateDimensionOptions",
				() => new WebPivotDateDimensionOptionsDescription()
			);
			
			context.Register("WebPivotDateDimensionOptions", _metadata);
		}
		
	}

	}
