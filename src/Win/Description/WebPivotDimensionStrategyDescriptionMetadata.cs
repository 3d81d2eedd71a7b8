/*
 * Builds and registers metadata for the pivot dimension strategy. The map holds only type-level
 * keys, because the description has no properties. EnsureMetadata fills the static map once and
 * marks it seen in each new context, without registering any other types.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDimensionStrategyDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// No dependent types follow MarkSeen, since the strategy description refers to no other
		/// descriptions.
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

		
		
		/// <summary>
		/// Only keys that start with "__" are set, so the map lists no property entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDimensionStrategy";
			
			metadata[@"__packageNameWC"] =
				@"String:grids";
			
			metadata[@"__skipModuleRegisterWebComponents"] =
				@"Boolean";
			
			metadata[@"__importOverrideWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids/combined";
			
			metadata[@"__importTypesWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids";
			
			metadata[@"__isPlainObject"] =
				@"Boolean";
			
			metadata[@"__skipSuffix"] =
				@"Boolean";
			
		}
		
		
		/// <summary>
		/// EnsureMetadata runs first so the map exists before the constructor and the map are
		/// registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
				context.RegisterDescriptionConstructor("WebPivotDimensionStrategy",
				() => new WebPivotDimensionStrategyDescription()
			);
			
			context.Register("WebPivotDimensionStrategy", _metadata);
		}
		
	}

	}
