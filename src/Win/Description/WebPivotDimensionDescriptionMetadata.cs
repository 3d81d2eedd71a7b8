/*
 * Builds and registers the metadata for the general pivot dimension. FillMetadata is also called
 * by the date dimension's metadata class, which copies these keys before overwriting some of them.
 * EnsureMetadata fills the static map on first use and marks it seen in the context. It then
 * registers this same type again for ChildLevel, followed by the filtering expressions tree used
 * by Filter.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDimensionDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			
			// Must come before the Register call below. That call re-enters EnsureMetadata, and
			// the recursion stops only if HasMetadata now reports this map.
			context.MarkSeen(_metadata);
			
			// Self-registration for the ChildLevel property. On a first sighting, the nested
			// Register adds the constructor and the map, and the outer Register then adds them
			// again under the same name.
			Register(context);
			
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
			
		}
		
		/// <summary>
		/// Internal because WebPivotDateDimensionDescriptionMetadata.FillMetadata calls it to copy
		/// these keys into its own dictionary.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDimension";
			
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
			
			metadata[@"ChildLevel"] =
				@"ExportedType:WebPivotDimension";
			
			metadata[@"MemberName"] =
				@"String";
			
			metadata[@"Enabled"] =
				@"Boolean";
			
			metadata[@"Filter"] =
				@"ExportedType:WebFilteringExpressionsTree";
			
			metadata[@"SortDirection"] =
				@"ExportedType:string:SortingDirection";
			
			// Lists the three names the SortDirection string may take, in the same entry style as
			// DataType@names.
			metadata[@"SortDirection@names"] =
				@"None;Asc;Desc";
			
			metadata[@"DataType"] =
				@"ExportedType:string:GridColumnDataType";
			
			metadata[@"DataType@stringUnion"] =
				@"WebComponents;React";
			
			metadata[@"DataType@names"] =
				@"String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			
			metadata[@"Width"] =
				@"String";
			
			metadata[@"Level"] =
				@"Number:double";
			
			metadata[@"MemberFunctionRef"] =
				@"EventRef::memberFunction";
			
		}
		
		
		/// <summary>
		/// EnsureMetadata runs first so _metadata exists and the dependent types are registered
		/// before this type's constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDimension",
				() => new WebPivotDimensionDescription()
			);
			
			context.Register("WebPivotDimension", _metadata);
		}
		
	}

	}
