/*
 * Describes a pivot grid as a WebGridBaseDirectiveDescription with its own pivot settings and a
 * set of reference-string properties. Each setter stores the value and then passes the property's
 * own name to MarkDirty. Six event properties carry NativeProperty and a client name ending in
 * "Ref". Their backing fields are named without the "Ref" suffix, so a change to one name must be
 * matched in the other.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotGridDescription : WebGridBaseDirectiveDescription {
		/// <summary>
		/// Overrides the base type's name with "WebPivotGrid".
		/// </summary>
		public override string Type {
			get {
				return "WebPivotGrid";
			}
		}

		/// <summary>
		/// Stored as a string, like the other template and data properties that end in "Ref".
		/// </summary>
		string _valueChipTemplateRef;

		/// <summary>
		/// Holds a WebPivotConfigurationDescription object rather than a string reference. Its
		/// setter records the change under "PivotConfiguration".
		/// </summary>
		WebPivotConfigurationDescription _pivotConfiguration;

		/// <summary>
		/// All three boolean settings start as false, because no constructor is declared and
		/// nothing assigns them.
		/// </summary>
		bool _showPivotConfigurationUI;

		bool _superCompactMode;

		bool _defaultExpandState;

		string _dataRef;

		string _emptyPivotGridTemplateRef;

		/// <summary>
		/// The six event fields use the event name alone, while their properties add "Ref". For
		/// example, _dimensionsChange backs DimensionsChangeRef.
		/// </summary>
		string _dimensionsChange;

		string _pivotConfigurationChange;

		string _dimensionInit;

		string _valueInit;

		string _dimensionsSortingExpressionsChange;

		string _valuesChange;
			
		[ClientName("valueChipTemplateRef")]
		public string ValueChipTemplateRef {
			get {
				return _valueChipTemplateRef;
			}
			set {
				this._valueChipTemplateRef = value;
				MarkDirty("ValueChipTemplateRef");
			}
		}

		[ClientName("pivotConfiguration")]
		public WebPivotConfigurationDescription PivotConfiguration {
			get {
				return _pivotConfiguration;
			}
			set {
				this._pivotConfiguration = value;
				MarkDirty("PivotConfiguration");
			}
		}

		[ClientName("showPivotConfigurationUI")]
		public bool ShowPivotConfigurationUI {
			get {
				return _showPivotConfigurationUI;
			}
			set {
				this._showPivotConfigurationUI = value;
				MarkDirty("ShowPivotConfigurationUI");
			}
		}

		[ClientName("superCompactMode")]
		public bool SuperCompactMode {
			get {
				return _superCompactMode;
			}
			set {
				this._superCompactMode = value;
				MarkDirty("SuperCompactMode");
			}
		}

		[ClientName("defaultExpandState")]
		public bool DefaultExpandState {
			get {
				return _defaultExpandState;
			}
			set {
				this._defaultExpandState = value;
				MarkDirty("DefaultExpandState");
			}
		}

		/// <summary>
		/// A string reference to the data, unlike PivotConfiguration, which holds a description
		/// object.
		/// </summary>
		[ClientName("dataRef")]
		public string DataRef {
			get {
				return _dataRef;
			}
			set {
				this._dataRef = value;
				MarkDirty("DataRef");
			}
		}

		[ClientName("emptyPivotGridTemplateRef")]
		public string EmptyPivotGridTemplateRef {
			get {
				return _emptyPivotGridTemplateRef;
			}
			set {
				this._emptyPivotGridTemplateRef = value;
				MarkDirty("EmptyPivotGridTemplateRef");
			}
		}

		/// <summary>
		/// The first of six event properties that follow the same pattern: NativeProperty, a client
		/// name ending in "Ref", and a MarkDirty call with the property name.
		/// </summary>
		[NativeProperty]
		[ClientName("dimensionsChangeRef")]
		public string DimensionsChangeRef {
			get {
				return _dimensionsChange;
			}
			set {
				this._dimensionsChange = value;
				MarkDirty("DimensionsChangeRef");
			}
		}

		[NativeProperty]
		[ClientName("pivotConfigurationChangeRef")]
		public string PivotConfigurationChangeRef {
			get {
				return _pivotConfigurationChange;
			}
			set {
				this._pivotConfigurationChange = value;
				MarkDirty("PivotConfigurationChangeRef");
			}
		}

		[NativeProperty]
		[ClientName("dimensionInitRef")]
		public string DimensionInitRef {
			get {
				return _dimensionInit;
			}
			set {
				this._dimensionInit = value;
				MarkDirty("DimensionInitRef");
			}
		}

		[NativeProperty]
		[ClientName("valueInitRef")]
		public string ValueInitRef {
			get {
				return _valueInit;
			}
			set {
				this._valueInit = value;
				MarkDirty("ValueInitRef");
			}
		}

		/// <summary>
		/// The longest of these names. The field, client name and MarkDirty string must all stay in
		/// step with one another.
		/// </summary>
		[NativeProperty]
		[ClientName("dimensionsSortingExpressionsChangeRef")]
		public string DimensionsSortingExpressionsChangeRef {
			get {
				return _dimensionsSortingExpressionsChange;
			}
			set {
				this._dimensionsSortingExpressionsChange = value;
				MarkDirty("DimensionsSortingExpressionsChangeRef");
			}
		}

		/// <summary>
		/// The last event property. Like the other five, it only stores the string and marks it
		/// dirty, with no check on the value.
		/// </summary>
		[NativeProperty]
		[ClientName("valuesChangeRef")]
		public string ValuesChangeRef {
			get {
				return _valuesChange;
			}
			set {
				this._valuesChange = value;
				MarkDirty("ValuesChangeRef");
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
