/*
 * Describes a pivot dimension as a set of client-named properties, and it is the base class of the
 * date dimension description. Each setter stores the value and then passes the property name to
 * MarkDirty. That name matches the key in WebPivotDimensionDescriptionMetadata, so both must
 * change together.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionDescription : Description {
		public WebPivotDimensionDescription() {}
		
		/// <summary>
		/// Virtual so WebPivotDateDimensionDescription can return its own name. The value here
		/// matches WebPivotDimensionDescriptionMetadata.Register.
		/// </summary>
		public virtual string Type {
			get {
				return "WebPivotDimension";
			}
		}
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
	
		/// <summary>
		/// Matches the metadata's __qualifiedNameTS value "String:PivotDimension" without the
		/// "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDimension";
		
		/// <summary>
		/// Points to another dimension of the same type, so dimensions can be chained into levels.
		/// The metadata types it as "ExportedType:WebPivotDimension".
		/// </summary>
		WebPivotDimensionDescription _childLevel;

		string _memberName;

		bool _enabled;

		WebFilteringExpressionsTreeDescription _filter;

		string _sortDirection;

		string _dataType;

		string _width;

		/// <summary>
		/// Stored as a double, matching the metadata's "Number:double" entry for Level.
		/// </summary>
		double _level;

		string _memberFunction;
			
		[ClientName("childLevel")]
		public WebPivotDimensionDescription ChildLevel {
			get {
				return _childLevel;
			}
			set {
				this._childLevel = value;
				MarkDirty("ChildLevel");
			}
		}

		[ClientName("memberName")]
		public string MemberName {
			get {
				return _memberName;
			}
			set {
				this._memberName = value;
				MarkDirty("MemberName");
			}
		}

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

		[ClientName("filter")]
		public WebFilteringExpressionsTreeDescription Filter {
			get {
				return _filter;
			}
			set {
				this._filter = value;
				MarkDirty("Filter");
			}
		}

		[ClientName("sortDirection")]
		public string SortDirection {
			get {
				return _sortDirection;
			}
			set {
				this._sortDirection = value;
				MarkDirty("SortDirection");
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

		[ClientName("width")]
		public string Width {
			get {
				return _width;
			}
			set {
				this._width = value;
				MarkDirty("Width");
			}
		}

		[ClientName("level")]
		public double Level {
			get {
				return _level;
			}
			set {
				this._level = value;
				MarkDirty("Level");
			}
		}

		
		/// <summary>
		/// Backed by _memberFunction even though the property and client name end in "Ref". The
		/// metadata types it as "EventRef::memberFunction".
		/// </summary>
		[NativeProperty]
		[ClientName("memberFunctionRef")]
		public string MemberFunctionRef {
			get {
				return _memberFunction;
			}
			set {
				this._memberFunction = value;
				MarkDirty("MemberFunctionRef");
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
