/*
 * Holds a tree grid's settable state as a description object. Each setter stores the value and
 * then calls MarkDirty with the property's own name, which is the same key
 * WebTreeGridDescriptionMetadata uses for that property's type entry. The ClientName attribute on
 * each property gives its camel-case client name. Renaming a property therefore means changing the
 * MarkDirty string and the metadata key together.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeGridDescription : WebGridBaseDirectiveDescription
	{
		/// <summary>
		/// Must stay equal to the "WebTreeGrid" key that WebTreeGridDescriptionMetadata.Register
		/// uses for the constructor and the metadata.
		/// </summary>
		public override string Type
		{
			get { return "WebTreeGrid"; }
		}

		private String _childDataKey;
		private String _foreignKey;
		private String _hasChildrenKey;
		private bool _cascadeOnDelete;
		private String _id;
		/// <summary>
		/// Both record arrays hold WebTreeGridRecordDescription items; each record can link to its
		/// own children, so these are only the top of the tree.
		/// </summary>
		private Infragistics.Win.Description.WebTreeGridRecordDescription[] _rootRecords;
		private Infragistics.Win.Description.WebTreeGridRecordDescription[] _processedRootRecords;
		private String _dataRef;
		/// <summary>
		/// A double to match its "Number:double" metadata entry; no range or whole-number check is
		/// made here.
		/// </summary>
		private double _expansionDepth;
		private String _rowLoadingIndicatorTemplateRef;

		[ClientName("childDataKey")]
		public String ChildDataKey
		{
			get { return this._childDataKey; }
			// Setters do not compare the old and new values, so assigning the same value again
			// still calls MarkDirty.
			set { this._childDataKey = value; MarkDirty("ChildDataKey"); }
		}
		[ClientName("foreignKey")]
		public String ForeignKey
		{
			get { return this._foreignKey; }
			set { this._foreignKey = value; MarkDirty("ForeignKey"); }
		}
		[ClientName("hasChildrenKey")]
		public String HasChildrenKey
		{
			get { return this._hasChildrenKey; }
			set { this._hasChildrenKey = value; MarkDirty("HasChildrenKey"); }
		}
		[ClientName("cascadeOnDelete")]
		public bool CascadeOnDelete
		{
			get { return this._cascadeOnDelete; }
			set { this._cascadeOnDelete = value; MarkDirty("CascadeOnDelete"); }
		}
		[ClientName("id")]
		public String Id
		{
			get { return this._id; }
			set { this._id = value; MarkDirty("Id"); }
		}
		[ClientName("rootRecords")]
		public Infragistics.Win.Description.WebTreeGridRecordDescription[] RootRecords
		{
			get { return this._rootRecords; }
			// The array reference is stored as given; changing its elements later does not call
			// MarkDirty.
			set { this._rootRecords = value; MarkDirty("RootRecords"); }
		}
		[ClientName("processedRootRecords")]
		public Infragistics.Win.Description.WebTreeGridRecordDescription[] ProcessedRootRecords
		{
			get { return this._processedRootRecords; }
			set { this._processedRootRecords = value; MarkDirty("ProcessedRootRecords"); }
		}
		[ClientName("dataRef")]
		public String DataRef
		{
			get { return this._dataRef; }
			set { this._dataRef = value; MarkDirty("DataRef"); }
		}
		[ClientName("expansionDepth")]
		public double ExpansionDepth
		{
			get { return this._expansionDepth; }
			set { this._expansionDepth = value; MarkDirty("ExpansionDepth"); }
		}
		[ClientName("rowLoadingIndicatorTemplateRef")]
		public String RowLoadingIndicatorTemplateRef
		{
			get { return this._rowLoadingIndicatorTemplateRef; }
			set { this._rowLoadingIndicatorTemplateRef = value; MarkDirty("RowLoadingIndicatorTemplateRef"); }
		}
	}
}

#pragma warning restore 1591
