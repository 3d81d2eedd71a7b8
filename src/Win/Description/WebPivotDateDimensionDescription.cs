/*
 * Describes a date-based pivot dimension as a WebPivotDimensionDescription subclass with five
 * properties of its own. Each setter stores the value and then passes the property's own name to
 * MarkDirty. That name matches the key used in WebPivotDateDimensionDescriptionMetadata, so
 * renaming a property means changing both.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotDateDimensionDescription : WebPivotDimensionDescription {
		public WebPivotDateDimensionDescription() {}
		
		/// <summary>
		/// Overrides the base class's "WebPivotDimension". The string must equal the name
		/// WebPivotDateDimensionDescriptionMetadata.Register uses for the constructor and the map.
		/// </summary>
		public override string Type {
			get {
				return "WebPivotDateDimension";
			}
		}
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
	
		/// <summary>
		/// Matches the metadata's __qualifiedNameTS value "String:PivotDateDimension" without its
		/// "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDateDimension";
		
		bool _enabled;

		string _dataType;

		WebGridResourceStringsDescription _resourceStrings;

		WebPivotDimensionDescription _baseDimension;

		WebPivotDateDimensionOptionsDescription _options;
			
		/// <summary>
		/// Enabled and DataType redeclare non-virtual base properties with separate fields. A value
		/// set through a WebPivotDimensionDescription-typed reference therefore goes to the base
		/// field, not this one.
		/// </summary>
		[ClientName("enabled")]
		public bool Enabled {
			get {
				return _enabled;
			}
			set {
				this._enabled = value;
				MarkDirty("Enabled");
			}
		}

		[ClientName("dataType")]
		public string DataType {
			get {
				return _dataType;
			}
			set {
				this._dataType = value;
				MarkDirty("DataType");
			}
		}

		[ClientName("resourceStrings")]
		public WebGridResourceStringsDescription ResourceStrings {
			get {
				return _resourceStrings;
			}
			set {
				this._resourceStrings = value;
				MarkDirty("ResourceStrings");
			}
		}

		/// <summary>
		/// Typed as the base description, so it can also hold a WebPivotDateDimensionDescription.
		/// Its metadata type is "ExportedType:WebPivotDimension".
		/// </summary>
		[ClientName("baseDimension")]
		public WebPivotDimensionDescription BaseDimension {
			get {
				return _baseDimension;
			}
			set {
				this._baseDimension = value;
				MarkDirty("BaseDimension");
			}
		}

		[ClientName("options")]
		public WebPivotDateDimensionOptionsDescription Options {
			get {
				return _options;
			}
			set {
				this._options = value;
				MarkDirty("Options");
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
