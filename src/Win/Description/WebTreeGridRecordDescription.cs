/*
 * Describes one tree-grid row as a description object: its key, data, child records, parent
 * record, depth level, filter state and expansion state. Records form a tree through Children and
 * RecordParent, both typed as this class. Each setter stores the value and calls MarkDirty with
 * the property name, matching the keys in WebTreeGridRecordDescriptionMetadata.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeGridRecordDescription : Description
	{
	
		/// <summary>
		/// Set to true for this type; the tree item event args and the selection detail type in
		/// this document declare the same pair of fields.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		
		/// <summary>
		/// Equals the TreeGridRecord name used in the metadata's __qualifiedNameTS and in the Array
		/// entries that refer to this type.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "TreeGridRecord";
		
		/// <summary>
		/// Returns the "WebTreeGridRecord" key under which WebTreeGridRecordDescriptionMetadata
		/// registers the constructor and the metadata.
		/// </summary>
		public virtual string Type
		{
			get { return "WebTreeGridRecord"; }
		}

		private Object _key;
		private Object _data;
		private Infragistics.Win.Description.WebTreeGridRecordDescription[] _children;
		/// <summary>
		/// Setting Children does not set RecordParent on the children, and setting RecordParent
		/// does not change the parent's Children; each side is stored as given.
		/// </summary>
		private Infragistics.Win.Description.WebTreeGridRecordDescription _recordParent;
		/// <summary>
		/// A double to match its "Number:double" metadata entry.
		/// </summary>
		private double _level;
		private bool _isFilteredOutParent;
		private bool _expanded;

		[ClientName("key")]
		public Object Key
		{
			get { return this._key; }
			set { this._key = value; MarkDirty("Key"); }
		}
		[ClientName("data")]
		public Object Data
		{
			get { return this._data; }
			set { this._data = value; MarkDirty("Data"); }
		}
		[ClientName("children")]
		public Infragistics.Win.Description.WebTreeGridRecordDescription[] Children
		{
			get { return this._children; }
			set { this._children = value; MarkDirty("Children"); }
		}
		[ClientName("recordParent")]
		public Infragistics.Win.Description.WebTreeGridRecordDescription RecordParent
		{
			get { return this._recordParent; }
			set { this._recordParent = value; MarkDirty("RecordParent"); }
		}
		[ClientName("level")]
		public double Level
		{
			get { return this._level; }
			set { this._level = value; MarkDirty("Level"); }
		}
		[ClientName("isFilteredOutParent")]
		public bool IsFilteredOutParent
		{
			get { return this._isFilteredOutParent; }
			set { this._isFilteredOutParent = value; MarkDirty("IsFilteredOutParent"); }
		}
		[ClientName("expanded")]
		public bool Expanded
		{
			get { return this._expanded; }
			set { this._expanded = value; MarkDirty("Expanded"); }
		}
	}
}

#pragma warning restore 1591
