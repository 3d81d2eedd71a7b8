/*
 * Builds the date dimension's metadata on top of the general dimension's map and registers it with
 * a context. FillMetadata copies the base keys first, then overwrites or adds the date-specific
 * ones, and finally adjusts a few keys through RegisterOtherMetadata. On the first sighting for a
 * context, EnsureMetadata marks the map seen. It then registers the metadata of the three
 * description types the properties refer to. Register runs EnsureMetadata before adding the
 * constructor and the map.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
	#pragma warning disable
public class WebPivotDateDimensionDescriptionMetadata {

		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// Runs after all other keys are set. The base fill adds "__isPlainObject", so this removes
		/// it, leaving the date dimension without that flag while the base dimension keeps it.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata) {
			// The ContainsKey check keeps the Remove call limited to the case where the base fill
			// added the key.
			if (metadata.ContainsKey("__isPlainObject")) {
				metadata.Remove("__isPlainObject");
			}
			metadata[@"__qualifiedNameBlazorTS"] = @"String:WebPivotDateDimension";
		}
		
		/// <summary>
		/// Has no body; EnsureMetadata calls it after MarkSeen and before the dependent
		/// registrations.
		/// </summary>
		private static void RegisterOtherTypes(TypeDescriptionContext context) {
		}

		private static void EnsureMetadata(TypeDescriptionContext context) {
			
			if (_metadata == null) {
				
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
				
			}

			if (context.HasMetadata(_metadata)) {
				
				return;
			}
			
			
			
			// MarkSeen runs before the dependent Register calls.
			// WebPivotDimensionDescriptionMetadata.Register below reaches back into dimension
			// types, and each of those calls stops at its own HasMetadata check.
			context.MarkSeen(_metadata);
			
			RegisterOtherTypes(context);
			
			WebGridResourceStringsDescriptionMetadata.Register(context);
			
			WebPivotDimensionDescriptionMetadata.Register(context);
			
			WebPivotDateDimensionOptionsDescriptionMetadata.Register(context);

		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) {

			// Base keys go in first so the assignments below win. For example, __qualifiedNameTS
			// starts as "String:PivotDimension" and ends as "String:PivotDateDimension".
			WebPivotDimensionDescriptionMetadata.FillMetadata(metadata);
			
			metadata[@"__qualifiedNameTS"] =
				@"String:PivotDateDimension";
			
			metadata[@"__packageNameWC"] =
				@"String:grids";
			
			metadata[@"__skipModuleRegisterWebComponents"] =
				@"Boolean";
			
			metadata[@"__importOverrideWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids/combined";
			
			metadata[@"__importTypesWebComponents"] =
				@"String:igniteui-webcomponents-grids/grids";
			
			metadata[@"__skipSuffix"] =
				@"Boolean";
			
			metadata[@"Enabled"] =
				@"Boolean";
			
			// The property is a plain string. The allowed values are the nine names in
			// "DataType@names", and "DataType@stringUnion" lists the two targets that treat it as
			// a string union.
			metadata[@"DataType"] =
				@"ExportedType:string:GridColumnDataType";
			
			metadata[@"DataType@stringUnion"] =
				@"WebComponents;React";
			
			metadata[@"DataType@names"] =
				@"String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			
			metadata[@"ResourceStrings"] =
				@"ExportedType:WebGridResourceStrings";
			
			metadata[@"BaseDimension"] =
				@"ExportedType:WebPivotDimension";
			
			metadata[@"Options"] =
				@"ExportedType:WebPivotDateDimensionOptions";
			
			RegisterOtherMetadata(metadata);
			
		}
		
		
		/// <summary>
		/// EnsureMetadata must come first, because it both creates _metadata and registers the
		/// dependent types before this type's own entries.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			
			EnsureMetadata(context);
			
			context.RegisterDescriptionConstructor("WebPivotDateDimension",
				() => new WebPivotDateDimensionDescription()
			);
			
			context.Register("WebPivotDateDimension", _metadata);
		}
		
	}

	}
