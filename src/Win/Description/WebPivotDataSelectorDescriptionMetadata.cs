/*
 * Builds a static string map that describes the pivot data selector and registers it with a
 * TypeDescriptionContext under the name "WebPivotDataSelector". The map holds the type-level keys,
 * four expanded flags and a GridRef entry. Register calls EnsureMetadata first, which fills the
 * shared dictionary on first use and marks it seen in the context. Register then adds a
 * constructor and the map, both under that one name.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDataSelectorDescriptionMetadata {

		/// <summary>
		/// Shared by every context: it is filled on the first EnsureMetadata call and is not filled
		/// again, because later calls find it non-null.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			// If the context already reports this map, the method returns and MarkSeen is not
			// called again. Unlike the dimension metadata classes, no dependent types are
			// registered after this point.
			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			context.MarkSeen(_metadata);
			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDataSelector";
			
			metadata[@"__tagNameWC"] =
				@"String:igc-pivot-data-selector";
			
			metadata[@"__packageNameWC"] =
				@"String:grids";
			
			metadata[@"__skipModuleRegisterWebComponents"] =
				@"Boolean";
			
			metadata[@"__importOverrideWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids/combined";
			
			metadata[@"__importTypesWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids";
			
			metadata[@"ColumnsExpanded"] =
				@"Boolean";
			
			metadata[@"RowsExpanded"] =
				@"Boolean";
			
			metadata[@"FiltersExpanded"] =
				@"Boolean";
			
			metadata[@"ValuesExpanded"] =
				@"Boolean";
			
			metadata[@"GridRef"] =
				@"(w:Grid,wf:Grid)DataRef::object";
			
		}
		
		
		/// <summary>
		/// EnsureMetadata must run first, because it is what sets _metadata; without it the
		/// context.Register call below would receive null on a first call.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDataSelector",
				() => new WebPivotDataSelectorDescription()
			);
			
			context.Register("WebPivotDataSelector", _metadata);
		}
		
	}

	}
