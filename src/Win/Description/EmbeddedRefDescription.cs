using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a reference embedded in place of a value: its kind (<see cref="RefType"/>, "uuid"
	/// when not given) and its id (<see cref="Value"/>), which the renderer resolves through its
	/// reference lookup handlers.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class EmbeddedRefDescription : Description
	{
		#region Members
		private string _refType;
		private string _value;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type { get { return "EmbeddedRef"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EmbeddedRefDescription"/> class.
		/// </summary>
		public EmbeddedRefDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region RefType
		/// <summary>
		/// Gets or sets the kind of reference, such as "uuid".
		/// </summary>
		[ClientNameAttribute("refType")]
		public string RefType
		{
			get { return _refType; }
			set
			{
				_refType = value;
				MarkDirty("RefType");
			}
		}
		#endregion

		#region Value
		/// <summary>
		/// Gets or sets the id of the referenced object.
		/// </summary>
		[ClientNameAttribute("value")]
		public string Value
		{
			get { return _value; }
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
		#endregion
		#endregion //Public Properties
	}
}
