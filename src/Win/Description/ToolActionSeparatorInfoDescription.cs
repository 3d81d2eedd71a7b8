using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Info form of the separator; it has the same two properties as the separator action but a
	/// different type name.
	/// </summary>
	[DontObfuscate]
	[DontHide]
    public class ToolActionSeparatorInfoDescription : ToolActionInfoDescription
	{
		#region Fields

		#region Property Fields
		private double _size;
		private bool _isGroupHeaderSeparator;

		#endregion
		#endregion

		#region Type

		/// <summary>
		/// The type of the Description.
		/// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;
        /// <summary>
        /// Alias, Type and registration name are all "ToolActionSeparatorInfo" and must stay equal.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "ToolActionSeparatorInfo";
		
		/// <summary>
		/// Rebuilding looks up this name, so it must not change apart from the alias and the
		/// registration.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ToolActionSeparatorInfo";
			}
		}

		#endregion

		#region Public Methods

		#region Properties

		#region Size

		/// <summary>
		/// Returns or sets the Size.
		/// </summary>
		/// <value>
		/// The Size.
		/// </value>
		[ClientName("size")]
		public double Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;

				// The dirty name must equal the metadata key "Size".
				this.MarkDirty("Size");
			}
		}

		#endregion

		#region IsGroupHeaderSeparator

		/// <summary>
		/// Returns or sets the IsGroupHeaderSeparator.
		/// </summary>
		/// <value>
		/// The IsGroupHeaderSeparator.
		/// </value>
		[ClientName("isGroupHeaderSeparator")]
		public bool IsGroupHeaderSeparator
		{
			get
			{
				return _isGroupHeaderSeparator;
			}
			set
			{
				_isGroupHeaderSeparator = value;

				// The dirty name must equal the metadata key "IsGroupHeaderSeparator".
				this.MarkDirty("IsGroupHeaderSeparator");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
