/*
 * Describes a pivot value detail with the same eight properties, fields, attributes and MarkDirty
 * names as WebPivotValueDescription, apart from its Type string and marshal alias.
 * WebPivotValueEventArgsDescription holds one of these as its Detail.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a description of a <see cref="WebPivotValueDetail"/>.
	/// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebPivotValueDetailDescription : Description
	{
		private string _member;
		private string _displayName;
		private WebPivotAggregatorDescription _aggregate;
		private WebPivotAggregatorDescription[] _aggregateList;
		private bool _enabled;
		private object _styles;
		private string _dataType;
		/// <summary>
		/// Backs FormatterRef, which is the name MarkDirty receives and the key used in
		/// WebPivotValueDetailDescriptionMetadata.
		/// </summary>
		private string _formatter;

		/// <summary>
		/// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
		/// </summary>
		public virtual string Type
		{
			// The same string WebPivotValueDetailDescriptionMetadata uses as the key when it
			// registers the constructor and metadata.
			get { return "WebPivotValueDetail"; }
		}

		[ClientName("member")]
		public string Member
		{
			get { return _member; }
			set
			{
				_member = value;
				MarkDirty("Member");
			}
		}

		[ClientName("displayName")]
		public string DisplayName
		{
			get { return _displayName; }
			set
			{
				_displayName = value;
				MarkDirty("DisplayName");
			}
		}

		[ClientName("aggregate")]
		public WebPivotAggregatorDescription Aggregate
		{
			get { return _aggregate; }
			set
			{
				_aggregate = value;
				MarkDirty("Aggregate");
			}
		}

		[ClientName("aggregateList")]
		public WebPivotAggregatorDescription[] AggregateList
		{
			get { return _aggregateList; }
			set
			{
				_aggregateList = value;
				MarkDirty("AggregateList");
			}
		}

		[ClientName("enabled")]
		public bool Enabled
		{
			// Backed by a bool field, so an instance where Enabled was never set reports false.
			get { return _enabled; }
			set
			{
				_enabled = value;
				MarkDirty("Enabled");
			}
		}

		[ClientName("styles")]
		public object Styles
		{
			get { return _styles; }
			set
			{
				_styles = value;
				MarkDirty("Styles");
			}
		}

		[ClientName("dataType")]
		public string DataType
		{
			// Accepts any string; the allowed names are kept only in the metadata's DataType@names
			// entry.
			get { return _dataType; }
			set
			{
				_dataType = value;
				MarkDirty("DataType");
			}
		}

		[NativeProperty]
		[ClientName("formatterRef")]
		public string FormatterRef
		{
			get { return _formatter; }
			set
			{
				_formatter = value;
				MarkDirty("FormatterRef");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias PivotValueDetail matches the __qualifiedNameTS set for this type in its
		/// metadata class.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotValueDetail";
	}
}
