/*
 * Base info-side description for a tool action: command identity and argument, padding, name and
 * titles, icon name and view box, disabled state, text colors, and child actions. Each setter
 * stores the value and then calls MarkDirty with the property's name, the same string the metadata
 * class uses as its key. Fields left unset keep their C# defaults, and no MarkDirty call happens
 * for them. Subclasses override Type to give their own type name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionInfoDescription : Description
	{
		private string _parentId;

		[ClientName("parentId")]
		public string ParentId { get { return this._parentId; } set { this._parentId = value; this.MarkDirty("ParentId"); } }

		private string _commandId;

		[ClientName("commandId")]
		public string CommandId { get { return this._commandId; } set { this._commandId = value; this.MarkDirty("CommandId"); } }

		private string _commandArgument;

		[ClientName("commandArgument")]
		public string CommandArgument { get { return this._commandArgument; } set { this._commandArgument = value; this.MarkDirty("CommandArgument"); } }

		/// <summary>
		/// Its metadata entry is a DataRef kind rather than String, unlike CommandArgument.
		/// </summary>
		private string _commandArgumentValueRef;

		[ClientName("commandArgumentValueRef")]
		public string CommandArgumentValueRef { get { return this._commandArgumentValueRef; } set { this._commandArgumentValueRef = value; this.MarkDirty("CommandArgumentValueRef"); } }

		/// <summary>
		/// Padding values are stored as given with no range check, so negative values or NaN pass
		/// through.
		/// </summary>
		private double _paddingLeft;

		[ClientName("paddingLeft")]
		public double PaddingLeft { get { return this._paddingLeft; } set { this._paddingLeft = value; this.MarkDirty("PaddingLeft"); } }

		private double _paddingRight;

		[ClientName("paddingRight")]
		public double PaddingRight { get { return this._paddingRight; } set { this._paddingRight = value; this.MarkDirty("PaddingRight"); } }

		private double _paddingBottom;

		[ClientName("paddingBottom")]
		public double PaddingBottom { get { return this._paddingBottom; } set { this._paddingBottom = value; this.MarkDirty("PaddingBottom"); } }

		private double _paddingTop;

		[ClientName("paddingTop")]
		public double PaddingTop { get { return this._paddingTop; } set { this._paddingTop = value; this.MarkDirty("PaddingTop"); } }

		private string _name;

		[ClientName("name")]
		public string Name { get { return this._name; } set { this._name = value; this.MarkDirty("Name"); } }

		private string _title;

		[ClientName("title")]
		public string Title { get { return this._title; } set { this._title = value; this.MarkDirty("Title"); } }

		private string _subtitle;

		[ClientName("subtitle")]
		public string Subtitle { get { return this._subtitle; } set { this._subtitle = value; this.MarkDirty("Subtitle"); } }

		private string _iconName;

		[ClientName("iconName")]
		public string IconName { get { return this._iconName; } set { this._iconName = value; this.MarkDirty("IconName"); } }

		private string _iconCollectionName;

		[ClientName("iconCollectionName")]
		public string IconCollectionName { get { return this._iconCollectionName; } set { this._iconCollectionName = value; this.MarkDirty("IconCollectionName"); } }

		/// <summary>
		/// The four view box values are independent doubles; nothing here checks that the width or
		/// height is positive.
		/// </summary>
		private double _iconViewBoxLeft;

		[ClientName("iconViewBoxLeft")]
		public double IconViewBoxLeft { get { return this._iconViewBoxLeft; } set { this._iconViewBoxLeft = value; this.MarkDirty("IconViewBoxLeft"); } }

		private double _iconViewBoxTop;

		[ClientName("iconViewBoxTop")]
		public double IconViewBoxTop { get { return this._iconViewBoxTop; } set { this._iconViewBoxTop = value; this.MarkDirty("IconViewBoxTop"); } }

		private double _iconViewBoxWidth;

		[ClientName("iconViewBoxWidth")]
		public double IconViewBoxWidth { get { return this._iconViewBoxWidth; } set { this._iconViewBoxWidth = value; this.MarkDirty("IconViewBoxWidth"); } }

		private double _iconViewBoxHeight;

		[ClientName("iconViewBoxHeight")]
		public double IconViewBoxHeight { get { return this._iconViewBoxHeight; } set { this._iconViewBoxHeight = value; this.MarkDirty("IconViewBoxHeight"); } }

		/// <summary>
		/// Defaults to false. DisabledTextColor below is a separate string, and nothing here
		/// switches between the two colors.
		/// </summary>
		private bool _isDisabled;

		[ClientName("isDisabled")]
		public bool IsDisabled { get { return this._isDisabled; } set { this._isDisabled = value; this.MarkDirty("IsDisabled"); } }

		/// <summary>
		/// Recorded as String in metadata, unlike the Brush entries the group header uses for its
		/// colors.
		/// </summary>
		private string _textColor;

		[ClientName("textColor")]
		public string TextColor { get { return this._textColor; } set { this._textColor = value; this.MarkDirty("TextColor"); } }

		private string _disabledTextColor;

		[ClientName("disabledTextColor")]
		public string DisabledTextColor { get { return this._disabledTextColor; } set { this._disabledTextColor = value; this.MarkDirty("DisabledTextColor"); } }

		/// <summary>
		/// Child actions use this same type, so items can nest to any depth. The setter keeps the
		/// array reference, and changing elements in place afterwards does not call MarkDirty.
		/// </summary>
		private ToolActionInfoDescription[] _actions;

		[ClientName("actions")]
		public ToolActionInfoDescription[] Actions { get { return this._actions; } set { this._actions = value; this.MarkDirty("Actions"); } }

		#pragma warning disable 109 // member hides inherited member

		/// <summary>
		/// Each info subclass redeclares this static flag and alias, so each type carries its own
		/// alias equal to its Type string.
		/// </summary>
		[DontObfuscate] static bool __marshalByValue = true;
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionInfo";
		#pragma warning restore 109 // member hides inherited member

		/// <summary>
		/// Virtual so that subclasses can return their own name; the value is the key Register uses
		/// for the constructor and the metadata.
		/// </summary>
		public virtual string Type { get { return "ToolActionInfo"; } }
	}
}
