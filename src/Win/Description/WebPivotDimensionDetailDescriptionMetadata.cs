/*
 * Builds and registers the metadata for a pivot dimension detail, with keys identical to the
 * general dimension's except for __qualifiedNameTS. On the first sighting for a context,
 * EnsureMetadata marks the map seen. It then registers the general dimension type, which
 * ChildLevel refers to, and the filtering expressions tree, which Filter refers to. Register
 * finishes by adding the constructor and the map under "WebPivotDimensionDetail".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDimensionDetailDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			
			// MarkSeen precedes the dependent registrations, so a later call for this type in the
			// same context returns at the HasMetadata check.
			context.MarkSeen(_metadata);
			
			// Registers the general dimension, which itself registers the filtering expressions
			// tree. The call on the next line then meets that tree a second time.
			WebPivotDimensionDescriptionMetadata.Register(context);
			
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
			
		}
		
		/// <summary>
		/// Sets every key itself rather than copying the general dimension's map, so edits to the
		/// dimension keys do not carry over here.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDimensionDetail";
			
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
			
			// Typed as the general dimension, matching the ChildLevel property's
			// WebPivotDimensionDescription type.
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
		/// EnsureMetadata must run first to create _metadata before context.Register receives it.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDimensionDetail",
				() => new WebPivotDimensionDetailDescription()
			);
			
			context.Register("WebPivotDimensionDetail", _metadata);
		}
		
	}

	}
