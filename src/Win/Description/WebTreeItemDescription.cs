/*
 * Describes one tree item as a description object: its parent item, level, label, flags for
 * expanded, active, disabled, selected and loading, and an untyped value. Each setter stores the
 * value and then calls MarkDirty with the property name, which matches the key
 * WebTreeItemDescriptionMetadata writes for it.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeItemDescription : Description
	{
		public virtual string Type
		{
			get { return "WebTreeItem"; }
		}

		/// <summary>
		/// Only the upward link is stored; an item has no list of children, so the tree shape can
		/// be followed from an item toward its root only.
		/// </summary>
		private Infragistics.Win.Description.WebTreeItemDescription _parent;
		/// <summary>
		/// A double to match its "Number:double" metadata entry.
		/// </summary>
		private double _level;
		private String _label;
		private bool _expanded;
		private bool _active;
		private bool _disabled;
		private bool _selected;
		private bool _loading;
		/// <summary>
		/// Typed Object and described as Unknown in the metadata, so a value of any type can be
		/// stored.
		/// </summary>
		private Object _value;

		[ClientName("parent")]
		public Infragistics.Win.Description.WebTreeItemDescription Parent
		{
			get { return this._parent; }
			// No equality check: every assignment, even of the same value, calls MarkDirty.
			set { this._parent = value; MarkDirty("Parent"); }
		}
		[ClientName("level")]
		public double Level
		{
			get { return this._level; }
			set { this._level = value; MarkDirty("Level"); }
		}
		[ClientName("label")]
		public String Label
		{
			get { return this._label; }
			set { this._label = value; MarkDirty("Label"); }
		}
		[ClientName("expanded")]
		public bool Expanded
		{
			get { return this._expanded; }
			set { this._expanded = value; MarkDirty("Expanded"); }
		}
		[ClientName("active")]
		public bool Active
		{
			get { return this._active; }
			set { this._active = value; MarkDirty("Active"); }
		}
		[ClientName("disabled")]
		public bool Disabled
		{
			get { return this._disabled; }
			set { this._disabled = value; MarkDirty("Disabled"); }
		}
		[ClientName("selected")]
		public bool Selected
		{
			get { return this._selected; }
			set { this._selected = value; MarkDirty("Selected"); }
		}
		[ClientName("loading")]
		public bool Loading
		{
			get { return this._loading; }
			set { this._loading = value; MarkDirty("Loading"); }
		}
		[ClientName("value")]
		public Object Value
		{
			get { return this._value; }
			set { this._value = value; MarkDirty("Value"); }
		}
	}
}

#pragma warning restore 1591
