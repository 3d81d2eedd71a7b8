/*
 * Holds the Size and IsGroupHeaderSeparator values of a separator tool action. Its type name is
 * ToolActionSeparator, the same key that ToolActionSeparatorDescriptionMetadata registers. Each
 * setter stores the value and then calls MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
    public class ToolActionSeparatorDescription : ToolActionDescription
	{
		#region Fields

		#region Property Fields
		private double _size;
		private bool _isGroupHeaderSeparator;

		#endregion
		#endregion

		#region Type

		public override string Type
		{
			get
			{
				return "ToolActionSeparator";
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
				// The old value is not compared, so assigning an unchanged Size still marks the
				// property dirty.
				_size = value;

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

				this.MarkDirty("IsGroupHeaderSeparator");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
