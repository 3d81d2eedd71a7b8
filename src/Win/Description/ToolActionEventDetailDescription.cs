/*
 * Describes one tool action event: the action involved, its kind as a string, a modified flag,
 * three typed value slots and an untyped reference. Each setter stores the value and calls
 * MarkDirty with the property name used as its metadata key. No setter checks that the slot in use
 * agrees with ActionType.
 */
using System;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ToolActionEventDetailDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ToolActionEventDetail";
			}
		}
		/// <summary>
		/// Holds a reference to a ToolActionDescription, which may be any derived action.
		/// </summary>
		private ToolActionDescription _action;
		[ClientName("action")]
		public ToolActionDescription Action
		{
			get
			{
				return this._action;
			}
			set
			{
				this._action = value;
				this.MarkDirty("Action");
			}
		}
		/// <summary>
		/// Stored as free text; the metadata lists ten allowed names, which the setter does not
		/// enforce.
		/// </summary>
		private string _actionType;
		[ClientName("actionType")]
		public string ActionType
		{
			get
			{
				return this._actionType;
			}
			set
			{
				this._actionType = value;
				this.MarkDirty("ActionType");
			}
		}
		private bool _isModified;
		[ClientName("isModified")]
		public bool IsModified
		{
			get
			{
				return this._isModified;
			}
			set
			{
				this._isModified = value;
				this.MarkDirty("IsModified");
			}
		}
		private bool _boolValue;
		[ClientName("boolValue")]
		public bool BoolValue
		{
			get
			{
				return this._boolValue;
			}
			set
			{
				this._boolValue = value;
				this.MarkDirty("BoolValue");
			}
		}
		private double _numberValue;
		[ClientName("numberValue")]
		public double NumberValue
		{
			get
			{
				return this._numberValue;
			}
			set
			{
				this._numberValue = value;
				this.MarkDirty("NumberValue");
			}
		}
		private DateTime _dateTimeValue;
		[ClientName("dateTimeValue")]
		public DateTime DateTimeValue
		{
			get
			{
				return this._dateTimeValue;
			}
			set
			{
				this._dateTimeValue = value;
				this.MarkDirty("DateTimeValue");
			}
		}
		/// <summary>
		/// The field name lacks the Ref suffix carried by the property and its client name.
		/// </summary>
		private string _untypedValue;
		[ClientName("untypedValueRef")]
		public string UntypedValueRef
		{
			get
			{
				return this._untypedValue;
			}
			set
			{
				this._untypedValue = value;
				this.MarkDirty("UntypedValueRef");
			}
		}
	}
}
